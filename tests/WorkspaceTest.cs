/*
 * Base class for the tests: every test instance gets its own temporary Root, a redirected profile
 * and a fresh Files stored in Globals. Helpers create tracked FileStreams, read streams back as
 * bytes or 16-bit samples, build a BackgroundWorker and add a selected unit. Dispose closes every
 * tracked stream before deleting Root, since an open file blocks the delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using log4net;
using Resources;
using Xunit;

// The library keeps its state in static Globals, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Joins the library as the control program does: a Files with a log4net logger, set as
    /// Globals.FilesData, with %userprofile% pointing at a fresh temporary folder.
    /// </summary>
    public abstract class WorkspaceTest : IDisposable
    {
        /// <summary>
        /// Holds both the streams the tests open and those the library opens for a unit, so that
        /// Dispose can close them all.
        /// </summary>
        private readonly List<Stream> streams = new List<Stream>();
        protected readonly string Root;
        protected readonly Files Files;

        protected WorkspaceTest()
        {
            // The GUID in "N" format is 32 hex digits with no dashes, so each test gets its own
            // folder.
            Root = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            // This is process-wide; the library's folders, DataDirectory among them, end up under
            // Root because of it.
            Environment.SetEnvironmentVariable("userprofile", Root);
            Files = new Files(LogManager.GetLogger(GetType()));
            Globals.FilesData = Files;
        }

        /// <summary>
        /// A new file of 16-bit samples, positioned at its start.
        /// </summary>
        protected FileStream Stream(string name, params short[] samples)
        {
            // FileMode.Create truncates any existing file of that name.
            var stream = new FileStream(Path.Combine(Root, name), FileMode.Create, FileAccess.ReadWrite);
            streams.Add(stream);
            foreach (short sample in samples)
            {
                // BitConverter and Buffer.BlockCopy in Samples both use machine byte order, so
                // writing and reading back agree.
                stream.Write(BitConverter.GetBytes(sample), 0, 2);
            }

            // Rewinds so that the library writes from the start or reads the preset samples first.
            stream.Position = 0;
            return stream;
        }

        protected static short[] Samples(Stream stream)
        {
            byte[] bytes = Bytes(stream);
            // The integer division drops an odd trailing byte.
            var samples = new short[bytes.Length / 2];
            Buffer.BlockCopy(bytes, 0, samples, 0, samples.Length * 2);
            return samples;
        }

        protected static byte[] Bytes(Stream stream)
        {
            var bytes = new byte[stream.Length];
            // Rewinds because writing leaves the position at the end of the data.
            stream.Position = 0;
            stream.Read(bytes, 0, bytes.Length);
            return bytes;
        }

        protected static BackgroundWorker Worker()
        {
            // ReportProgress and CancelAsync throw InvalidOperationException unless these flags
            // are set.
            return new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        }

        /// <summary>
        /// Adds a unit as the control program does when a model is selected.
        /// </summary>
        protected UnitAttributes AddUnit(bool isProteusUnit, int numOfChannels = 1, Action<string, string> disableEdit = null)
        {
            // InitSystemFiles sets applicationAttributes and its WorkspaceDirectory, which the
            // lines below use, so it must run first.
            Files.InitSystemFiles();
            var unit = new UnitAttributes { UnitName = "P9484", IsProteusUnit = isProteusUnit, NumOfAdcChannels = 1 };
            unit.CurrentWorkspaceDirectory = Path.Combine(Files.applicationAttributes.WorkspaceDirectory, "P9484", "Project1");
            unit.WaveformGalleryDirectory = Path.Combine(unit.CurrentWorkspaceDirectory, "Waveform Gallery");
            Directory.CreateDirectory(unit.WaveformGalleryDirectory);
            Files.applicationAttributes.unitAttributes.Add(unit);
            // The index of the unit just added selects it, and selection opens the streams
            // collected below.
            Files.SetApplicationToSelectedModel(Files.applicationAttributes.unitAttributes.Count - 1, "P9484", numOfChannels, disableEdit);
            streams.AddRange(unit.dataStream);
            streams.AddRange(unit.previewDataStream);
            streams.AddRange(unit.previousDataStream);
            streams.AddRange(unit.adcStream);
            streams.AddRange(unit.previewAdcStream);
            // Some of these fields may still be null for a given unit type; Dispose skips nulls.
            streams.AddRange(new Stream[] { unit.tmpDataStream, unit.previewSeqDataStream, unit.previewAdvSeqDataStream });
            return unit;
        }

        protected string DataDirectory
        {
            get { return Path.Combine(Root, "Documents", "Norridex Electronics", "Wave Design Studio"); }
        }

        public void Dispose()
        {
            foreach (Stream stream in streams)
            {
                stream?.Dispose();
            }

            // Deletes recursively; the tracked streams must already be closed for this to succeed.
            Directory.Delete(Root, true);
        }
    }
}
