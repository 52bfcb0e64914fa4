/*
 * Checks the AM and FM generators and the DAC scaling helpers with hand-worked numbers. A
 * modulation period is the sample rate divided by the modulation frequency, rounded down to a
 * multiple of 16 and capped by the last argument. startPos is reset to 0 and endPos set to the
 * length. Samples stay within middle ± amplitude, here 2000 ± 1000.
 */
using System.Linq;
using Resources;
using Xunit;

namespace Tests
{
    public class ScalingTests
    {
        [Fact]
        public void AmWaveLengthIsOneModulationPeriodRoundedDownTo16()
        {
            long startPos = 5, endPos = 0;
            long[] data = new ModulationsWaves().CreateAmWave(1000, 2000, ref startPos, ref endPos, 1e6, 1e7, 50, "Sine", "Sine", 1e9, 1000000);

            // 1e9 / 1e6 = 1000 samples per period, and the multiple of 16 just below is 992.
            Assert.Equal(992, data.Length);
            Assert.Equal(0, startPos);
            Assert.Equal(992, endPos);
            Assert.All(data, sample => Assert.InRange(sample, 1000, 3000));
        }

        [Fact]
        public void AmDepthIsTheEnvelopesHalfSwingOverItsMean()
        {
            long startPos = 0, endPos = 0;
            // Square modulation at 50 percent: the envelope is 1 for the first half and 1/3 for the second.
            long[] data = new ModulationsWaves().CreateAmWave(1000, 2000, ref startPos, ref endPos, 1e6, 1e7, 50, "Square", "Square", 1e9, 1000000);

            // The first 496 samples (992 / 2) use the full swing, 2000 ± 1000; the rest use a
            // third of it, 2000 ± 333 rounded.
            Assert.Equal(new long[] { 1000, 3000 }, data.Take(496).Distinct().OrderBy(sample => sample));
            Assert.Equal(new long[] { 1667, 2333 }, data.Skip(496).Distinct().OrderBy(sample => sample));
        }

        [Fact]
        public void ModulationLengthsAboveTheMaximumAreCapped()
        {
            long startPos = 0, endPos = 0;
            // 1e9 / 1e3 would be 1,000,000 samples, so the cap of 1000 applies instead.
            Assert.Equal(1000, new ModulationsWaves().CreateAmWave(1000, 2000, ref startPos, ref endPos, 1e3, 1e4, 50, "Square", "Triangle", 1e9, 1000).Length);
            Assert.Equal(1000, endPos);
            Assert.Equal(1000, new ModulationsWaves().CreateFmWave(1000, 2000, ref startPos, ref endPos, 1e3, 1e4, 1e3, "Ramp", "Sine", 1e9, 1000).Length);
        }

        [Fact]
        public void FmSquareCarrierWithoutDeviationAlternatesAtTheCarrierPeriod()
        {
            long startPos = 7, endPos = 7;
            long[] data = new ModulationsWaves().CreateFmWave(1000, 2000, ref startPos, ref endPos, 1e6, 2e7, 0, "Sine", "Square", 2e8, 100000);

            // 20 carrier cycles in 192 samples: the top DAC level for the first half of each 9.6-sample cycle.
            Assert.Equal(Enumerable.Range(0, 192).Select(n => 20 * n % 192 < 96 ? 3000L : 1000L), data);
            Assert.Equal(0, startPos);
            // startPos came in as 7 and is reset to 0.
            Assert.Equal(192, endPos);
        }

        [Fact]
        public void DacAmplitudeAndMiddleFromVoltsOrFromDacLimits()
        {
            double dacAmp = 0, dacMid = 0;
            new Calculations().CalcDacAmpDacMid(true, -0.25, 0.25, 0, 0.5, 1000, 2000, ref dacAmp, ref dacMid);
            Assert.Equal(500, dacAmp);
            // In volts mode the middle here comes back as the DAC middle passed in, 2000.
            Assert.Equal(2000, dacMid);

            new Calculations().CalcDacAmpDacMid(false, 100, 300, 5, 0.5, 1000, 2000, ref dacAmp, ref dacMid);
            Assert.Equal(100, dacAmp);
            // From DAC limits, the amplitude is (300 − 100) / 2 = 100 and the middle is (100 +
            // 300) / 2 = 200.
            Assert.Equal(200, dacMid);
        }

        [Fact]
        public void WavFileSamplesAreSignExtendedByDacSize()
        {
            var conversions = new Conversions();
            // 0x0FFF has the top bit of 12 set, so it becomes −1, while 0x07FF stays 2047.
            Assert.Equal(-1, conversions.ShiftLeftWAVFile(0x0FFF, 12));
            Assert.Equal(2047, conversions.ShiftLeftWAVFile(0x07FF, 12));
            Assert.Equal(-1, conversions.ShiftLeftWAVFile(0x3FFF, 14));
            Assert.Equal(8191, conversions.ShiftLeftWAVFile(0x1FFF, 14));
            // At 16 bits the value passes through unchanged.
            Assert.Equal(-5, conversions.ShiftLeftWAVFile(-5, 16));
            Assert.Equal(0, conversions.ShiftLeftWAVFile(0x0FFF, 10));
        }
    }
}
