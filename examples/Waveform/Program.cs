/*
 * Generates one standard waveform from the command line: shape, point count and cycle count. It
 * builds a single unit in a folder under Files' workspace directory and gets the DAC amplitude and
 * middle from Calculations. StandardWaves then writes the samples into the unit's first data and
 * preview streams on a BackgroundWorker, while Main blocks until it is done. Both streams are
 * saved into the gallery, and the saved preview is read back through the same dacAmp and dacMid
 * and printed.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using log4net;
using log4net.Config;
using Resources;

namespace Waveform
{
    /// <summary>
    /// Writes one standard waveform into a unit's waveform gallery, as the control program does,
    /// then reads its saved preview back and prints the samples.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Main rejects any name not in this list, and Write's switch sends the one name with no
        /// case of its own, Noise, to the default branch.
        /// </summary>
        private static readonly string[] Shapes = { "Sine", "Triangle", "Square", "Ramp", "Sinc", "Gaussian", "Exponential", "Dc", "Noise" };
        /// <summary>
        /// 65535 is the largest 16-bit code. Integer division makes MaxDac / 2 equal 32767, which
        /// is passed as the middle.
        /// </summary>
        private const int MaxDac = 65535;

        public static int Main(string[] args)
        {
            long points;
            double cycles;
            // Points must be at least 2 and cycles above 0. The invariant culture makes "2.5"
            // parse the same under every locale, and a bad argument list exits with 2.
            if (args.Length != 3 || Array.IndexOf(Shapes, args[0]) < 0 ||
                !long.TryParse(args[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out points) || points < 2 ||
                !double.TryParse(args[2], NumberStyles.Float, CultureInfo.InvariantCulture, out cycles) || cycles <= 0)
            {
                Console.Error.WriteLine("usage: Waveform.exe <" + string.Join("|", Shapes) + "> <points> <cycles>");
                return 2;
            }

            BasicConfigurator.Configure();
            var files = new Files(LogManager.GetLogger(typeof(Program)));
            // This runs first because the workspace directory read below comes from
            // files.applicationAttributes.
            files.InitSystemFiles();

            var unit = new UnitAttributes { UnitName = "P9484", IsProteusUnit = true };
            // The paths are joined with backslashes, for example
            // <workspace>\P9484\Example\Waveform Gallery.
            unit.CurrentWorkspaceDirectory = files.applicationAttributes.WorkspaceDirectory + "\\" + unit.UnitName + "\\Example";
            unit.WaveformGalleryDirectory = unit.CurrentWorkspaceDirectory + "\\Waveform Gallery";
            // CreateDirectory does nothing when the folder already exists, so repeated runs are
            // fine.
            Directory.CreateDirectory(unit.WaveformGalleryDirectory);
            files.applicationAttributes.unitAttributes.Add(unit);
            files.applicationAttributes.NumOfCurrUnits = 1;
            files.SetApplicationToSelectedModel(0, unit.UnitName, 1, null);
            files.SetDeviceBufferSize(64 * 1024);

            double dacAmp = 0, dacMid = 0;
            // Both results come back through the ref arguments and are used again to scale the
            // read-back samples.
            new Calculations().CalcDacAmpDacMid(true, -0.5, 0.5, 0, 1, MaxDac, MaxDac / 2, ref dacAmp, ref dacMid);

            // Index 0 matches the unit index that SaveWaveform and SavePreviewWaveform are given
            // below.
            FileStream ds = unit.dataStream[0];
            FileStream pds = unit.previewDataStream[0];
            Write(args[0], dacAmp, dacMid, ds, pds, points, cycles);

            files.SaveWaveform(0, ds, 1);
            string previewPath = files.SavePreviewWaveform(0, pds, 1);
            using (var preview = new FileStream(previewPath, FileMode.Open))
            {
                // The length in bytes divided by 2 gives the count of 16-bit samples. As the read
                // tests check, each result is (sample − dacMid) / dacAmp.
                double[] samples = files.ReadBinaryFileInto2DArray(preview, (int)(preview.Length / 2), 0, dacAmp, dacMid);
                foreach (double sample in samples)
                {
                    // Three decimals in the invariant culture always print a dot as the decimal
                    // point.
                    Console.WriteLine(sample.ToString("0.000", CultureInfo.InvariantCulture));
                }
            }

            return 0;
        }

        /// <summary>
        /// Runs StandardWaves on a BackgroundWorker, with each shape's other parameters at plain
        /// defaults, and waits until it is done.
        /// </summary>
        private static void Write(string shape, double dacAmp, double dacMid, FileStream ds, FileStream pds, long points, double cycles)
        {
            var waves = new StandardWaves();
            // endPos is the last index, counted inclusively: 1000 points run from 0 to 999.
            long endPos = points - 1;
            int chunk = 4096;
            // This is a quarter of the samples in one cycle: 1000 points over 2 cycles gives 125.
            // It is passed as the Gaussian and Exponential parameter.
            double quarterCycle = points / cycles / 4;
            var done = new ManualResetEvent(false);
            // Without these flags, BackgroundWorker throws InvalidOperationException on
            // ReportProgress and CancelAsync.
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.DoWork += (sender, e) =>
            {
                switch (shape)
                {
                    case "Sine": waves.CreateSineWave(dacAmp, dacMid, ds, pds, 0, cycles, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    case "Triangle": waves.CreateTriangleWave(dacAmp, dacMid, ds, pds, 0, cycles, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    case "Square": waves.CreateSquareWave(dacAmp, dacMid, ds, pds, 50, cycles, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    case "Ramp": waves.CreateRampWave(dacAmp, dacMid, ds, pds, 0, 50, 50, cycles, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    case "Sinc": waves.CreateSincWave(dacAmp, dacMid, ds, pds, 10, cycles, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    case "Gaussian": waves.CreateGaussianWave(dacAmp, dacMid, ds, pds, quarterCycle, cycles, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    case "Exponential": waves.CreateExponentialWave(dacAmp, dacMid, ds, pds, quarterCycle, cycles, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    // The DC level is dacMid, so this shape ignores dacAmp.
                    case "Dc": waves.CreateDcWave(ds, pds, dacMid, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                    default: waves.CreateNoiseWave(dacAmp, dacMid, ds, pds, 0, endPos, chunk, true, MaxDac, DacType.Dac16, sender, worker, e); break;
                }
            };
            // RunWorkerCompleted is raised even when DoWork throws. In a console program it runs
            // on a pool thread, so it can set the event while Main is blocked in WaitOne.
            worker.RunWorkerCompleted += (sender, e) => done.Set();
            worker.RunWorkerAsync();
            done.WaitOne();
        }
    }
}
