/*
 * Checks the StandardWaves generators in two modes. With null streams and writing off, each
 * returns a preview array of long samples, which is compared against a closed-form shape scaled by
 * Amp about Mid. With streams and writing on, samples go to file as 16-bit or 8-bit values clamped
 * to the DAC maximum, the preview stream is decimated by Files.SkipSize, and BackgroundWorker
 * cancellation is honoured. Start and end indices are inclusive, so 0 and 7 give eight samples, a
 * single cycle in most cases.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Resources;
using Xunit;

namespace Tests
{
    public class StandardWavesTests : WorkspaceTest
    {
        /// <summary>
        /// A unit-shape value v becomes v * 1000 + 2000, so a full swing runs from 1000 to 3000.
        /// </summary>
        private const double Amp = 1000, Mid = 2000;
        private readonly StandardWaves waves = new StandardWaves();

        /// <summary>
        /// Each preview sample lies within one DAC step of the shape's formula.
        /// </summary>
        private static void AssertFollows(Func<int, double> shape, long[] actual)
        {
            for (int i = 0; i < actual.Length; i++)
            {
                // The shape is evaluated at the sample index i, so every formula here is written
                // per index and not per unit of time.
                Assert.InRange(actual[i], shape(i) * Amp + Mid - 1, shape(i) * Amp + Mid + 1);
            }
        }

        [Fact]
        public void PreviewArraysOfThePeriodicShapesFollowTheirFormulas()
        {
            // Phase is in degrees: 90 shifts the sine by pi/2, so index 0 starts at the peak,
            // 3000. The next line fits 2 cycles into the same 8 samples, which doubles the
            // argument.
            AssertFollows(i => Math.Sin(2 * Math.PI * i / 8 + Math.PI / 2), waves.CreateSineWave(Amp, Mid, null, null, 90, 1, 0, 7, 100, false, 65535));
            AssertFollows(i => Math.Sin(4 * Math.PI * i / 8), waves.CreateSineWave(Amp, Mid, null, null, 0, 2, 0, 7, 100, false, 65535));
            // The triangle starts at the midpoint and reaches its peak a quarter cycle in, at
            // index 2.
            AssertFollows(i => new[] { 0, 0.5, 1, 0.5, 0, -0.5, -1, -0.5 }[i], waves.CreateTriangleWave(Amp, Mid, null, null, 0, 1, 0, 7, 100, false, 65535));
            // A duty cycle of 25 percent keeps 2 of the 8 samples high.
            AssertFollows(i => i < 2 ? 1 : -1, waves.CreateSquareWave(Amp, Mid, null, null, 25, 1, 0, 7, 100, false, 65535));
            // The three percentages are delay, rise and fall; a 50 percent rise climbs from -1 at
            // index 0 to +1 at index 4, and the fall takes the other half.
            AssertFollows(i => new[] { -1, -0.5, 0, 0.5, 1, 0.5, 0, -0.5 }[i], waves.CreateRampWave(Amp, Mid, null, null, 0, 50, 50, 1, 0, 7, 100, false, 65535));
            // A fall shorter than the delay: low through the whole delay.
            AssertFollows(i => new[] { -1, -1, -1, -1, -1, 0, 1, -1 }[i], waves.CreateRampWave(Amp, Mid, null, null, 50, 25, 12.5, 1, 0, 7, 100, false, 65535));
        }

        [Fact]
        public void PreviewArraysOfTheInterpolatedShapesFollowTheirFormulas()
        {
            // Sinc over 8 points a cycle: sin(kx)/kx for x = (i % 8 - 4) * pi / 4, 1 at the centre, k half the zero crossings.
            Func<double, Func<int, double>> sinc = k => i => i % 8 == 4 ? 1 : Math.Sin(k * (i % 8 - 4) * Math.PI / 4) / (k * (i % 8 - 4) * Math.PI / 4);
            // Traced with 4 zero crossings (k = 2): index 1 gives sin(-3pi/2) / (-3pi/2) ≈ -0.212,
            // which becomes 1788, and index 3 gives ≈ 0.637, which becomes 2637.
            AssertFollows(sinc(2), waves.CreateSincWave(Amp, Mid, null, null, 4, 1, 0, 7, 100, false, 65535));
            AssertFollows(sinc(1.5), waves.CreateSincWave(Amp, Mid, null, null, 3, 1, 0, 7, 100, false, 65535));
            // One and a half cycles end inside a descending half.
            AssertFollows(sinc(2), waves.CreateSincWave(Amp, Mid, null, null, 4, 1.5, 0, 11, 100, false, 65535));
            // The width 2 divides the distance from the centre index 4. The 0..1 bell is rescaled
            // to -1..1, so index 4 gives 3000.
            AssertFollows(i => 2 * Math.Exp(-Math.Pow((i - 4) / 2.0, 2)) - 1, waves.CreateGaussianWave(Amp, Mid, null, null, 2, 1, 0, 7, 100, false, 65535));
            // A positive constant rises from -1; a negative one falls from +1; both are held within -1..1.
            AssertFollows(i => Math.Min(1, 2 * (Math.Exp(i / 4.0) - 1.5)), waves.CreateExponentialWave(Amp, Mid, null, null, 4, 1, 0, 7, 100, false, 65535));
            AssertFollows(i => Math.Max(-1, 2 * (Math.Exp(-i / 4.0) - 0.5)), waves.CreateExponentialWave(Amp, Mid, null, null, -4, 1, 0, 7, 100, false, 65535));
        }

        [Fact]
        public void DcAndNoisePreviewArrays()
        {
            // DC takes no amplitude or midpoint; 1234.7 is truncated to 1234 rather than rounded,
            // and indices 0 to 5 give six samples.
            Assert.Equal(Enumerable.Repeat(1234L, 6), waves.CreateDcWave(null, null, 1234.7, 0, 5, 100, false, 65535));
            // Noise is random, so only the Mid ± Amp range of all 100 samples is checked.
            Assert.All(waves.CreateNoiseWave(Amp, Mid, null, null, 0, 99, 100, false, 65535), sample => Assert.InRange(sample, Mid - Amp, Mid + Amp));
        }

        [Fact]
        public void WritingToFileClampsToTheDacRangeInBothSampleSizes()
        {
            var ds16 = Stream("d16.tmp");
            var ds8 = Stream("d8.tmp");
            // A square of +-200 around 100 runs past both ends of a 0..255 DAC.
            waves.CreateSquareWave(200, 100, ds16, Stream("p16.tmp"), 50, 1, 0, 5, 100, true, 255, DacType.Dac16, null, Worker(), new DoWorkEventArgs(null));
            waves.CreateSquareWave(200, 100, ds8, Stream("p8.tmp"), 50, 1, 0, 5, 100, true, 255, DacType.Dac8, null, Worker(), new DoWorkEventArgs(null));

            Assert.Equal(new short[] { 255, 255, 255, 0, 0, 0 }, Samples(ds16));
            Assert.Equal(new byte[] { 255, 255, 255, 0, 0, 0 }, Bytes(ds8));
        }

        [Fact]
        public void ASincThatEndsInsideADescendingHalfIsWrittenWhole()
        {
            var ds = Stream("d.tmp");
            waves.CreateSincWave(Amp, Mid, ds, Stream("p.tmp"), 4, 1.5, 0, 11, 4, true, 65535, DacType.Dac16, null, Worker(), new DoWorkEventArgs(null));

            // These 12 values follow sinc(2) over 1.5 cycles. With a chunk size of 4 they fill
            // exactly three chunks, and the final partial cycle is written in full.
            Assert.Equal(new short[] { 2000, 1788, 2000, 2637, 3000, 2637, 2000, 1788, 2000, 1788, 2000, 2637 }, Samples(ds));
        }

        [Fact]
        public void ThePreviewFileIsDecimatedBySkipSize()
        {
            var ds = Stream("d.tmp");
            var pds = Stream("p.tmp");
            // SkipSize 2 keeps every second data sample in the preview, starting with the first.
            Files.SkipSize = 2;
            // Rise 100 with amplitude 4 about 4 steps v from -1 by 0.25 per index, giving 0 to 7,
            // which stays well below the 255 limit.
            waves.CreateRampWave(4, 4, ds, pds, 0, 100, 0, 1, 0, 7, 100, true, 255, DacType.Dac16, null, Worker(), new DoWorkEventArgs(null));

            Assert.Equal(new short[] { 0, 1, 2, 3, 4, 5, 6, 7 }, Samples(ds));
            Assert.Equal(new short[] { 0, 2, 4, 6 }, Samples(pds));
        }

        [Fact]
        public void CancellingTheWorkerSetsCancelAndWritesNoPreview()
        {
            var ds = Stream("d.tmp");
            var pds = Stream("p.tmp");
            var worker = Worker();
            var args = new DoWorkEventArgs(null);
            // Cancellation is requested at the first progress report. With 4 samples per chunk,
            // only the first 4 of the 16 samples reach the data file, args.Cancel is set, and the
            // preview stream is left empty.
            worker.ProgressChanged += (sender, e) => worker.CancelAsync();
            waves.CreateSineWave(Amp, Mid, ds, pds, 0, 1, 0, 15, 4, true, 65535, DacType.Dac16, worker, worker, args);

            Assert.True(args.Cancel);
            Assert.Equal(4, Samples(ds).Length);
            Assert.Equal(0, pds.Length);
        }
    }
}
