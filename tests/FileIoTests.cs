/*
 * Exercises Files' static stream helpers on temporary streams from WorkspaceTest, whose Stream and
 * Samples the asserts use to write and read 16-bit samples. Several tests set shared static
 * settings first (Files.SkipSize, Files.MAX_SIZE_OF_CHART, Globals.BUFFER_SIZE), and later calls
 * in the same test depend on them. The expected arrays trace offsets, chunking and scaling by
 * hand: some helpers count Dac16 offsets in samples and others in bytes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Config;
using Resources;
using Xunit;

namespace Tests
{
    public class FileIoTests : WorkspaceTest
    {
        [Fact]
        public void ChunkedWritesPlaceEachChunkAfterTheLast()
        {
            var ds = Stream("d.tmp");
            int chunk = 4;
            // PrepareDataSize gets the ref chunk of 4 for 7 points, and the returned buffer is
            // filled entry by entry below.
            long[] arr = Files.PrepareDataSize(7, ref chunk);
            long j = 0, startPos = 0;
            for (long i = 0; i < 7; i++)
            {
                arr[j++] = i * 10;
                // j counts the buffered entries. The assert holds only if each flushed piece lands
                // at startPos and startPos then moves past it, including the short last piece of
                // 3.
                Files.WriteToBinaryFile(ds, ref arr, i, ref j, 7, ref startPos, ref chunk, true);
            }

            Assert.Equal(new short[] { 0, 10, 20, 30, 40, 50, 60 }, Samples(ds));
        }

        [Fact]
        public void PreviewFilesTakeEverySkipSizeSampleOfTheWholeFileOrTheZoomedRange()
        {
            var ds = Stream("d.tmp", 0, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            var pds = Stream("p.tmp");
            // Position is set to 6 so the check below can show that the preview writer leaves the
            // data stream where it was.
            ds.Position = 6;
            Files.SkipSize = 3;
            Files.WriteDataToPreviewFile(ds, pds);
            // With SkipSize 3, ten samples give indexes 0, 3, 6 and 9.
            Assert.Equal(new short[] { 0, 3, 6, 9 }, Samples(pds));
            Assert.Equal(6, ds.Position);

            Files.WriteZoomDataToPreviewFile(ds, pds, 2, 8);
            // The range 2 to 8 gives samples 2 through 7: the end is not included.
            Assert.Equal(new short[] { 2, 3, 4, 5, 6, 7 }, Samples(pds));

            Files.MAX_SIZE_OF_CHART = 4;
            Files.WriteZoomDataToPreviewFile(ds, pds, 2, 8);
            // With the chart capped at 4, the six samples of the range thin out to 2 and 5.
            Assert.Equal(new short[] { 2, 5 }, Samples(pds));
        }

        [Fact]
        public void EightBitPreviewTakesOneByteASample()
        {
            var ds = Stream("d.tmp");
            // Raw bytes are written, so each byte is one Dac8 sample.
            ds.Write(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, 0, 10);
            var pds = Stream("p.tmp");
            Files.SkipSize = 3;
            Files.WriteDataToPreviewFile(ds, pds, DacType.Dac8);

            Assert.Equal(new byte[] { 0, 3, 6, 9 }, Bytes(pds));
        }

        [Fact]
        public void ReadsScaleSamplesToMinusOneToOne()
        {
            var ds = Stream("d.tmp", 1000, 2000, 3000, 1500);
            // Offset 2 counts samples here: (3000 − 2000) / 1000 = 1.0 and (1500 − 2000) / 1000 =
            // −0.5.
            Assert.Equal(new[] { 1.0, -0.5 }, Files.ReadBinaryFileInto2DArray(ds, 2, 2, 1000, 2000));
            // A chunk past the end of the file gives only the samples that are there.
            Assert.Equal(new[] { 1.0, -0.5 }, Files.ReadBinaryFileInto2DArray(ds, 4, 2, 1000, 2000));

            var ds8 = Stream("d8.tmp");
            ds8.Write(new byte[] { 100, 200, 150 }, 0, 3);
            // A Dac8 chunk counts one byte a sample.
            Assert.Equal(new[] { -1.0, 1.0 }, Files.ReadBinaryFileInto2DArray(ds8, 2, 0, 50, 150, DacType.Dac8));
        }

        [Fact]
        public void ReadFromBinaryFileHandsOnBufferSizedPieces()
        {
            var ds = Stream("d.tmp", 0, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            // 8 bytes hold four 16-bit samples, so ten samples come in pieces of 4, 4 and 2. Start
            // counts samples, the name and path pass through unchanged, and the length of 100
            // stops at the file end.
            Globals.BUFFER_SIZE = 8;
            var pieces = new List<string>();
            Files.ReadFromBinaryFile(ds, 100, 0, (data, bytes, start, name, path) =>
                pieces.Add(start + ":" + string.Join(",", data) + " " + name + " " + path), "fn", "file");

            Assert.Equal(new[] { "0:0,1,2,3 fn file", "4:4,5,6,7 fn file", "8:8,9 fn file" }, pieces);
        }

        [Fact]
        public void ReadToByteArrayStopsAtBufferSizeOrTheFileEnd()
        {
            var ds = Stream("d.tmp", 1000, 1001, 1002, 1003, 1004, 1005, 1006, 1007);
            Globals.BUFFER_SIZE = 4;
            // A Dac16 offset counts samples: 4 starts at 1004 (0x03EC).
            Assert.Equal(new byte[] { 0xEC, 0x03, 0xED, 0x03 }, Files.ReadFromBinaryFileToByteArray(ds, 3, 4));

            Globals.BUFFER_SIZE = 100;
            // A Dac8 offset counts bytes. Byte 13 is the high byte of 1006, followed by both bytes
            // of 1007, and the 16-byte file ends there, well before 100.
            Assert.Equal(new byte[] { 0x03, 0xEF, 0x03 }, Files.ReadFromBinaryFileToByteArray(ds, 100, 13, DacType.Dac8));
        }

        [Fact]
        public void ReadBinaryFileSignExtendsEverySampleFromTheOffsetToTheEnd()
        {
            var ds = Stream("d.tmp", 7, -300, 12345, -1, 32767, -32768, 42, 99, 5, -6, 8);
            Globals.BUFFER_SIZE = 100;

            // From byte 2, three pieces of up to four samples.
            Assert.Equal(new long[] { -300, 12345, -1, 32767, -32768, 42, 99, 5, -6, 8 }, Files.ReadBinaryFile(ds, 4, 2));
        }

        [Fact]
        public void OneSampleIsWrittenInPlaceAndReadBack()
        {
            var ds = Stream("d.tmp", 1, 2, 3, 4);
            // Offset 2 is the third sample.
            Files.WriteByteToBinaryFile(ds, -7, 2);
            Assert.Equal(new short[] { 1, 2, -7, 4 }, Samples(ds));
            Assert.Equal(-7, Files.ReadByteFromBinaryFile(ds, 2));

            Files.WriteByteToBinaryFile(ds, 9, 1, DacType.Dac8);
            // A Dac8 offset of 1 writes the high byte of the first sample, turning 1 into 0x0901.
            Assert.Equal(new short[] { 0x0901, 2, -7, 4 }, Samples(ds));
        }

        [Fact]
        public void DoubleArraysRoundTrip()
        {
            var ds = Stream("d.tmp");
            Files.WriteDoubleArrayIntoBinaryFile(ds, new[] { 1.5, -2.25, 3 });
            long offset = 8;

            // Doubles are 8 bytes each: offset 8 skips 1.5, 16 bytes read two values, and offset
            // moves on to 24.
            Assert.Equal(new[] { -2.25, 3 }, Files.ReadBinaryFileIntoDoubleArray(ds, 16, ref offset));
            Assert.Equal(24, offset);
        }

        [Fact]
        public void FileSizeCopiesAndMeasurements()
        {
            var ds = Stream("d.tmp", 1, 2, 3);
            Files.SetFileSize(ds, 5);
            // By default the size counts 16-bit samples, so 5 gives 10 bytes; true makes it count
            // bytes.
            Assert.Equal(10, ds.Length);
            Files.SetFileSize(ds, 5, true);
            Assert.Equal(5, ds.Length);

            var src = Stream("s.tmp", 8, 9);
            var dst = Stream("c.tmp", 1, 2, 3, 4);
            Files.CopyFileStreamToAnotherFile(src, dst, 2, 6);
            // src lands from byte 2 and dst ends 6 bytes long, so its old samples 3 and 4 are
            // gone.
            Assert.Equal(new short[] { 1, 8, 9 }, Samples(dst));

            var previous = Stream("p.tmp");
            Files.SaveMeasurements(dst, previous);
            Assert.Equal(new short[] { 1, 8, 9 }, Samples(previous));
            Files.WriteByteToBinaryFile(dst, 0, 0);
            Files.RestorePreviousMeasurements(dst, previous);
            // Restore brings back the copy taken before sample 0 was zeroed.
            Assert.Equal(new short[] { 1, 8, 9 }, Samples(dst));
        }

        /// <summary>
        /// Twelve samples from 500 to 11500 in steps of 1000.
        /// </summary>
        private static readonly short[] Ramp = Enumerable.Range(0, 12).Select(k => (short)(500 + 1000 * k)).ToArray();

        [Fact]
        public void VerticalInvertMirrorsOnlyTheRangeBetweenMinAndMax()
        {
            var log = new MemoryAppender();
            // The appender collects any log events, and the empty check at the end shows both
            // inversions logged nothing.
            BasicConfigurator.Configure(LogManager.GetRepository(GetType().Assembly), log);

            // A chunk larger than the range.
            var ds = Stream("d.tmp", Ramp);
            Files.VerticalInvertBinaryFile(100, 12100, ds, 8, 3, 6, DacType.Dac16, null, Worker(), new DoWorkEventArgs(null));
            // Indexes 3 to 6 become min + max − value, for example 12200 − 3500 = 8700, and
            // everything outside them stays the same.
            Assert.Equal(new short[] { 500, 1500, 2500, 8700, 7700, 6700, 5700, 7500, 8500, 9500, 10500, 11500 }, Samples(ds));

            // Several chunks, the last one partial.
            ds = Stream("e.tmp", Ramp);
            Files.VerticalInvertBinaryFile(100, 12100, ds, 3, 2, 9, DacType.Dac16, null, Worker(), new DoWorkEventArgs(null));
            // Indexes 2 to 9 are handled in chunks of 3, 3 and 2: 12200 − 2500 = 9700.
            Assert.Equal(new short[] { 500, 1500, 9700, 8700, 7700, 6700, 5700, 4700, 3700, 2700, 10500, 11500 }, Samples(ds));
            Assert.Empty(log.GetEvents());
        }

        [Fact]
        public void HorizontalInvertReversesOnlyTheRange()
        {
            AddUnit(true);
            var ds = Stream("d.tmp", Ramp);
            Files.HorizontalInvertBinaryFile(0, 1, 0, ds, 8, 3, 6, DacType.Dac16, null, Worker(), new DoWorkEventArgs(null));
            // Indexes 3 to 6 are reversed, so 3500…6500 becomes 6500…3500.
            Assert.Equal(new short[] { 500, 1500, 2500, 6500, 5500, 4500, 3500, 7500, 8500, 9500, 10500, 11500 }, Samples(ds));

            ds = Stream("e.tmp", Ramp);
            Files.HorizontalInvertBinaryFile(0, 1, 0, ds, 3, 2, 9, DacType.Dac16, null, Worker(), new DoWorkEventArgs(null));
            // Indexes 2 to 9 are reversed as a whole, even though the chunk of 3 splits them;
            // pairs such as 2 and 9 are swapped across chunks.
            Assert.Equal(new short[] { 500, 1500, 9500, 8500, 7500, 6500, 5500, 4500, 3500, 2500, 10500, 11500 }, Samples(ds));
        }
    }
}
