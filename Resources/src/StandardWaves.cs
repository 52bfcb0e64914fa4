/*
 * Generates DAC sample waveforms (sine, triangle, square, ramp, sinc, Gaussian, exponential, DC
 * and noise) over the inclusive sample range StartPos..EndPos. Each generator gets its buffer from
 * Globals.FilesData.PrepareDataSize and then runs in one of two modes. With WriteToFile false, it
 * fills the buffer with floored, unclamped values and returns it. With WriteToFile true, it rounds
 * and clamps each sample to 0..MaxDac, calls WriteToBinaryFile after every sample, honours
 * BackgroundWorker cancellation, and writes the preview file only when not cancelled. Most shapes
 * produce unit values in −1..1, scaled by dac_amp and shifted by dac_mid.
 */
using System;
using System.Linq;
using System.IO;
using System.Globalization;
using System.ComponentModel;
using System.Windows;

namespace Resources
{
    public class StandardWaves
    {
        /// <summary>
        /// Sample buffer shared by all generators on this instance; each Create call replaces it
        /// with the array from PrepareDataSize and returns that same reference.
        /// </summary>
        long[] Data = new long[0];
        /// <summary>
        /// Used only on the file path: midpoints go to the even integer, so 2.5 becomes 2 and 3.5
        /// becomes 4; the preview path floors instead.
        /// </summary>
        MidpointRounding mode = MidpointRounding.ToEven;

        public long[] CreateSineWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, double sinePhase, double cycles, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            // The range is inclusive: StartPos 0 and EndPos 999 give 1000 samples.
            long drv_size = EndPos - StartPos + 1;
            double temp_double = 0;

            // chunkSize is passed by ref, so PrepareDataSize can change it before the writes below
            // use it.
            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize); 

            // Converts the phase from degrees to radians, e.g. 90 becomes π/2.
            sinePhase = sinePhase * 2 * Math.PI / 360;

            // The preview path never touches worker or doWorkEventArgs, so both may be null here.
            if (!WriteToFile)
            {
                // ui counts samples over the whole range and drives the waveform; di is the buffer
                // index.
                long ui = 0;
                long di = 0;
                for (; ui < drv_size; ui++)
                {
                    // The argument advances by 2π·cycles over drv_size samples; with drv_size 1000
                    // and cycles 2, ui 250 lands at π plus the phase, halfway through the first
                    // cycle.
                    temp_double = Math.Sin(ui * cycles * 2 * Math.PI / drv_size + sinePhase) * dac_amp + dac_mid;
                    // Floor, not rounding: 2.7 gives 2 and −0.3 gives −1, and values outside
                    // 0..MaxDac are kept as they are.
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                }
                return Data;
            }
            else
            {
                long ui = 0;
                long di = 0;
                // On the file path, worker and doWorkEventArgs are dereferenced, so both must be
                // supplied; the loop also stops once cancellation is requested.
                for (; ui < drv_size && ! worker.CancellationPending; ui++)
                {
                    temp_double = Math.Sin(ui * cycles * 2 * Math.PI / drv_size + sinePhase) * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    // Clamps to the DAC code range 0..MaxDac, e.g. −3 becomes 0 and MaxDac + 5
                    // becomes MaxDac.
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));

                    // Called once per sample with the running index ui; di is passed by ref, so
                    // the writer can move the buffer position.
                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, ui, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        // Marks the BackgroundWorker run as cancelled; the loop condition then
                        // ends the loop on its next check.
                        doWorkEventArgs.Cancel = true;
                    }
                }
                // A cancelled run skips the preview file.
                if (!worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }
                return Data;
            }
        }

        public long[] CreateTriangleWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, double TrianglePhase, double cycles, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            long drv_size = EndPos - StartPos + 1;
            // Phase advance per sample in degrees: drv_size 1000 and cycles 2 give 360 / 500 =
            // 0.72°.
            double phase_step = 360 / (drv_size / cycles);
            double temp_phase;
            double temp_double = 0;

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            temp_phase = TrianglePhase;

            if (!WriteToFile)
            {
                long ui = 0;
                long di = 0;
                for (; ui < drv_size; ui++)
                {
                    temp_double = TriangleWavePoint(temp_phase) * dac_amp + dac_mid;
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                    // The phase is accumulated rather than computed from ui; TriangleWavePoint
                    // wraps it with % 360.
                    temp_phase += phase_step;
                }
                return Data;
            }
            else
            {
                long ui = 0;
                long di = 0;
                for (; ui < drv_size && ! worker.CancellationPending; ui++)
                {
                    temp_double = TriangleWavePoint(temp_phase) * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));
                    temp_phase += phase_step;

                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, ui, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if (!worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }
                return Data;
            }
        }

        /// <summary>
        /// Maps a phase in degrees to a unit triangle: 0 gives 0, 90 about 1, 180 gives 0, 270
        /// about −1, and 360 returns to 0.
        /// </summary>
        public double TriangleWavePoint(double ph_val)
        {
            double tempdouble;
            // About 1/90, so a 90° quarter period spans a change of 1.
            double triangleOptConst = 0.01111111;
            // The remainder keeps the sign of a negative input, so −45 stays −45 and takes the
            // first branch, giving about −0.5.
            ph_val %= 360;
            if (ph_val <= 90)
            {
                tempdouble = ph_val * triangleOptConst;
            }
            else if (ph_val <= 270)
            {
                // Falling edge from +1 at 90° to −1 at 270°; 180 gives 0.
                tempdouble = -ph_val * triangleOptConst + 2;
            }
            else
            {
                // Rising from −1 at 270° back toward 0 at 360°; 315 gives about −0.5.
                tempdouble = ph_val * triangleOptConst - 4;
            }
            return tempdouble;
        }

        public long[] CreateSquareWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, double SquareDutyCycle, double cycles, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            double squareTh1, cyclePeriod;
            long drv_size = EndPos - StartPos + 1;
            double temp_double = 0;

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            // Samples per cycle, which may be fractional: drv_size 1000 and cycles 3 give 333.33.
            cyclePeriod = drv_size / cycles;
            // Length of the high part of each cycle, with the duty cycle in percent: period 500
            // and 25% give 125 samples high and 375 low.
            squareTh1 = cyclePeriod * SquareDutyCycle / 100.0;

            if (!WriteToFile)
            {
                long ui = 0; long di = 0;
                for (; ui < drv_size; ui++)
                {
                    // ui % cyclePeriod is a floating-point remainder, giving the position inside
                    // the current cycle even when the period is fractional.
                    temp_double = ((ui % cyclePeriod) < squareTh1 ? 1 : -1) * dac_amp + dac_mid;
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                }
                return Data;
            }
            else
            {
                long ui = 0;
                long di = 0;
                for (; ui < drv_size && ! worker.CancellationPending; ui++)
                {
                    temp_double = ((ui % cyclePeriod) < squareTh1 ? 1 : -1) * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));

                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, ui, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if (!worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }

                return Data;
            }
        }

        public long[] CreateRampWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, double RampDelay, double RampRise, double RampFall, double cycles, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            long drv_size = EndPos - StartPos + 1;
            double temp_double = 0;

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            double cyclePeriod, t1, t2, k1, t3, t4, k2, t5, t6;

            // t2 is the delay before the rise, t1 the rise length and t3 the end of the rise, all
            // measured in samples from the start of the cycle.
            cyclePeriod = drv_size / cycles;
            t1 = cyclePeriod * RampRise / 100.0;
            t2 = cyclePeriod * RampDelay / 100.0;
            t3 = t2 + t1;

            // A rise shorter than 0.0001 samples gets slope 0 rather than a division by a
            // near-zero length.
            if (t1 >= 0.0001)
            {
                // Slope that carries the value from −1 to +1 across the rise.
                k1 = 2 / t1;
            }
            else
            {
                k1 = 0;
            }

            t4 = 0;

            t5 = cyclePeriod * (RampDelay + RampRise) / 100.0;
            t6 = t5 + t4;

            // t5 is the fall length, t6 the start of the fall (delay plus rise, equal to t3 up to
            // rounding) and t4 the end of the fall.
            t5 = cyclePeriod * RampFall / 100.0;
            t6 = cyclePeriod * (RampDelay + RampRise) / 100.0;
            t4 = t6 + t5;

            if (t5 >= 0.0001)
            {
                // Negative slope taking the value from +1 down to −1 across the fall.
                k2 = -2 / t5;
            }
            else
            {
                k2 = 0;
            }

            if (!WriteToFile)
            {
                long ui = 0;
                long di = 0;
                double atemp;
                for (; ui < drv_size; ui++)
                {
                    // Worked case: period 500, delay 10, rise 40 and fall 20 give t2 50, t3 250,
                    // k1 0.01, t6 250, t4 350 and k2 −0.02; atemp 150 yields 0, 300 yields 0 and
                    // 400 yields −1.
                    atemp = ui % cyclePeriod;
                    // The ranges share endpoints, so the test order decides: at atemp equal to t3
                    // the rise branch wins and gives k1·t1 − 1 = +1.
                    if (atemp >= t2 && atemp <= t3)
                    {
                        temp_double = k1 * (atemp - t2) - 1;
                    }
                    else if (atemp >= t6 && atemp <= t4)
                    {
                        temp_double = k2 * (atemp - t6) + 1;
                    }
                    else if (atemp >= t3 && atemp <= t6)
                    {
                        temp_double = 1;
                    }
                    else
                    {
                        // Before the delay ends and after the fall ends, the output sits at −1.
                        temp_double = -1;
                    }
                    temp_double = temp_double * dac_amp + dac_mid;
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                }
                return Data;
            }
            else
            {
                long ui = 0;
                long di = 0;
                double atemp;
                for (; ui < drv_size && ! worker.CancellationPending; ui++)
                {
                    atemp = ui % cyclePeriod;
                    if (atemp >= t2 && atemp <= t3)
                    {
                        temp_double = k1 * (atemp - t2) - 1;
                    }
                    else if (atemp >= t6 && atemp <= t4)
                    {
                        temp_double = k2 * (atemp - t6) + 1;
                    }
                    else if (atemp >= t3 && atemp <= t6)
                    {
                        temp_double = 1;
                    }
                    else
                    {
                        temp_double = -1;
                    }
                    temp_double = temp_double * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));

                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, ui, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if (!worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }
                return Data;
            }
        }

        public long[] CreateSincWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, int ZeroCrossNum, double cycles, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            // i counts samples and is never reset; di indexes the buffer and is also passed by ref
            // to the writer.
            long i = 0, di = 0;
            long drv_size = EndPos - StartPos + 1;
            double cyclePeriod, scOm, scK;
            double temp_double = 0;

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            cyclePeriod = drv_size / cycles;
            // Half the zero-crossing count: sin(scK·dd) is zero where dd = kπ/scK, so ZeroCrossNum
            // 4 gives scK 2 and crossings at π/2 and π on each side of the peak.
            scK = ZeroCrossNum / 2.0;
            // Change of dd per sample; a sweep of dd from π down to 0 and back up to π covers 2π,
            // so one sinc period takes about cyclePeriod samples.
            scOm = 2 * Math.PI / cyclePeriod;
            double dd = Math.PI;

            if (!WriteToFile)
            {
                while (i < drv_size)
                {
                    // The left half walks dd down toward 0; the 1e-12 bound stops before the 0/0
                    // at the centre.
                    while (dd > 0.000000000001)
                    {
                        temp_double = Math.Sin(scK * dd) / (dd * scK) * dac_amp + dac_mid;
                        Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                        dd -= scOm;
                        i++;
                        if (i >= drv_size)
                        {
                            break;
                        }
                    }
                    if (i >= drv_size)
                    {
                        break;
                    }
                    // The centre sample is written as 1, the limit of sin(x)/x at 0.
                    temp_double = 1 * dac_amp + dac_mid;
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                    i++;
                    if (i >= drv_size)
                    {
                        break;
                    }
                    // Steps dd past the centre to begin the right half, which walks back up to π.
                    dd += scOm;
                    while (dd < Math.PI)
                    {
                        temp_double = Math.Sin(scK * dd) / (dd * scK) * dac_amp + dac_mid;
                        Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                        dd += scOm;
                        i++;
                        if (i >= drv_size)
                        {
                            break;
                        }
                    }
                    // Folds the overshoot past π back for the next period: dd = π + 0.1 becomes
                    // 0.1 and then π − 0.1, so the next left half starts just below π.
                    dd %= Math.PI;
                    dd = Math.PI - dd;
                }
                return Data;
            }

            // Same three-phase sweep as the preview path, with rounding, clamping, a write after
            // every sample and a cancellation check in each loop.
            while (i < drv_size && ! worker.CancellationPending)
            {
                while (dd > 0.000000000001 && ! worker.CancellationPending)
                {
                    temp_double = Math.Sin(scK * dd) / (dd * scK) * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));
                    dd -= scOm;
                    // i is this sample's position, passed before it is advanced, just as the for
                    // loops elsewhere pass ui.
                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, i, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);
                    i++;
                    if (i >= drv_size)
                    {
                        break;
                    }
                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if (i >= drv_size)
                {
                    break;
                }
                // Centre sample set to the unit peak, as in the preview path, then rounded and
                // clamped.
                temp_double = 1 * dac_amp + dac_mid;
                dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));
                Globals.FilesData.WriteToBinaryFile(ds, ref Data, i, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);
                i++;
                if (i >= drv_size)
                {
                    break;
                }
                if (worker.CancellationPending)
                {
                    doWorkEventArgs.Cancel = true;
                }

                dd += scOm;
                while (dd < Math.PI && ! worker.CancellationPending)
                {
                    temp_double = Math.Sin(scK * dd) / (dd * scK) * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));
                    dd += scOm;
                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, i, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);
                    i++;
                    if (i >= drv_size)
                    {
                        break;
                    }
                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                // Same fold as the preview path, so the file path produces the same sample
                // sequence.
                dd %= Math.PI;
                dd = Math.PI - dd;
            }
            // Reached on completion or cancellation; only a completed run writes the preview.
            if (!worker.CancellationPending)
            {
                Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
            }
            return Data;
        }

        public long[] CreateGaussianWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, double GaussConst, double cycles, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            long drv_size = EndPos - StartPos + 1;
            double cyclePeriod, argument;
            double temp_double = 0;

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            cyclePeriod = drv_size / cycles;

            if (!WriteToFile)
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size; i++)
                {
                    // Offset from the middle of the cycle, so the peak sits at cyclePeriod / 2.
                    argument = (i % cyclePeriod) - (cyclePeriod / 2.0);
                    argument = argument / GaussConst;
                    argument *= argument;
                    // Worked case: period 500 and GaussConst 50 give 1 at i 250; at i 300 the
                    // argument is 1 and the value is 2/e − 1 ≈ −0.26; far from the centre it tends
                    // to −1.
                    temp_double = (2 * Math.Exp(-argument) - 1) * dac_amp + dac_mid;
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                }
                return Data;
            }
            else
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size && ! worker.CancellationPending; i++)
                {
                    argument = (i % cyclePeriod) - (cyclePeriod / 2.0);
                    argument = argument / GaussConst;
                    argument *= argument;
                    temp_double = (2 * Math.Exp(-argument) - 1) * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));

                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, i, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if(! worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }
                return Data;
            }
        }

        public long[] CreateExponentialWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, double ExpConst, double cycles, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            long drv_size = EndPos - StartPos + 1;
            double cyclePeriod, K;
            double temp_double = 0;

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            cyclePeriod = drv_size / cycles;

            // The sign of ExpConst chooses the shape: positive gives a rise that starts at −1, and
            // negative a decay that starts at 2·(1 − 0.5) = +1.
            if (ExpConst < 0)
            {
                K = 0.5;
            }
            else
            {
                K = 1.5;
            }

            if (!WriteToFile)
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size; i++)
                {
                    // With ExpConst 100 and K 1.5, the value is −1 at the start of each cycle and
                    // reaches +1 where e^(x/100) = 2, near x = 69.3; later samples are clipped.
                    // With a negative ExpConst, it falls toward 2·(0 − 0.5) = −1.
                    temp_double = 2 * (Math.Exp((i % cyclePeriod) / ExpConst) - K);
                    // Clips to the unit range before scaling, so the flat top or bottom holds
                    // until the cycle restarts.
                    if (temp_double > 1)
                    {
                        temp_double = 1;
                    }
                    else if (temp_double < -1)
                    {
                        temp_double = -1;
                    }
                    temp_double = temp_double * dac_amp + dac_mid;
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                }
                return Data;
            }
            else
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size && ! worker.CancellationPending; i++)
                {
                    temp_double = 2 * (Math.Exp((i % cyclePeriod) / ExpConst) - K);
                    if (temp_double > 1)
                    {
                        temp_double = 1;
                    }
                    else if (temp_double < -1)
                    {
                        temp_double = -1;
                    }
                    temp_double = temp_double * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));

                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, i, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if (!worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }
                return Data;
            }
        }

        public long[] CreateDcWave(FileStream ds, FileStream pds, double DcLevel, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            long drv_size = EndPos - StartPos + 1;

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            if (!WriteToFile)
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size; i++)
                {
                    // DcLevel is used as the DAC code itself, without dac_amp or dac_mid; the
                    // preview floors it, so 3.5 gives 3 here but 4 on the file path.
                    Data[di++] = Convert.ToInt64(Math.Floor(DcLevel), CultureInfo.InvariantCulture);
                }
                return Data;
            }
            else
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size && ! worker.CancellationPending; i++)
                {
                    // Same value for every sample: rounded to even and clamped, so 2.5 gives 2 and
                    // a level above MaxDac gives MaxDac.
                    dac_val = Convert.ToInt64(Math.Round(DcLevel, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));

                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, i, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if (!worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }
                return Data;
            }
        }

        public long[] CreateNoiseWave(double dac_amp, double dac_mid, FileStream ds, FileStream pds, long StartPos, long EndPos, int chunkSize, bool WriteToFile, int MaxDac, DacType dacType = DacType.Dac16, object sender = null, BackgroundWorker worker = null, DoWorkEventArgs doWorkEventArgs = null)
        {
            long dac_val = 0;
            long drv_size = EndPos - StartPos + 1;
            double temp_double = 0;
            // A new Random is created for each call, so each call draws its own sequence.
            Random rnd = new Random();

            Data = Globals.FilesData.PrepareDataSize(drv_size, ref chunkSize);

            if (!WriteToFile)
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size; i++)
                {
                    // NextDouble lies in [0, 1), so the unit sample lies in [−1, 1) before
                    // scaling.
                    temp_double = (rnd.NextDouble() * 2 - 1) * dac_amp + dac_mid;
                    Data[di++] = Convert.ToInt64(Math.Floor(temp_double), CultureInfo.InvariantCulture);
                }
                return Data;
            }
            else
            {
                long i = 0;
                long di = 0;
                for (; i < drv_size && ! worker.CancellationPending; i++)
                {
                    temp_double = (rnd.NextDouble() * 2 - 1) * dac_amp + dac_mid;
                    dac_val = Convert.ToInt64(Math.Round(temp_double, mode), CultureInfo.InvariantCulture);
                    Data[di++] = Math.Max(0, Math.Min(MaxDac, dac_val));

                    Globals.FilesData.WriteToBinaryFile(ds, ref Data, i, ref di, drv_size, ref StartPos, ref chunkSize, WriteToFile, dacType, sender);

                    if (worker.CancellationPending)
                    {
                        doWorkEventArgs.Cancel = true;
                    }
                }
                if (!worker.CancellationPending)
                {
                    Globals.FilesData.WriteDataToPreviewFile(ds, pds, dacType);
                }
                return Data;
            }
        }

    }
}
