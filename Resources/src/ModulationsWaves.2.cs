/*
 * Builds one buffer of DAC sample codes holding exactly one cycle of an amplitude- or
 * frequency-modulated signal. Both public builders derive the buffer length from the sample clock
 * and modulation frequency and fit a whole number of carrier cycles into it. They then evaluate
 * sine, triangle, square or ramp shapes per sample through private helpers; each helper takes a
 * period in samples and a position and returns roughly -1..1. Each call allocates a new array,
 * stores it in Data and returns it, and reports the filled range through StartPos and EndPos.
 */
using System;
using System.Globalization;
using System.Windows;

namespace Resources
{
    public class ModulationsWaves
    {
        private long[] Data = new long[0];
        public long[] CreateAmWave(double dac_amp, double dac_mid, ref long StartPos, ref long EndPos, double mod_freq, double cw_freq, double am_depth, string mod_shape, string cw_shape, double MODULATION_MAX_SCLK, long MODULATION_MAX_LENGTH)
        {
            double cwv = 0;
            double mv = 0;

            double mod_period = 0;
            double cw_period = 0;
            double scaled_moddepth = 0;
            double ampm = 0;
            double mod_computed_v = 0;
            double vdac = 0;
            long modlength = 0;

            // One modulation period in samples, truncated: a sample clock of 1e6 and 1000 Hz gives
            // 1000.
            modlength = (long)(MODULATION_MAX_SCLK / mod_freq);

            if (modlength > MODULATION_MAX_LENGTH)
            {
                modlength = MODULATION_MAX_LENGTH;
            }
            else
            {
                // Clears the low four bits, so 1000 becomes 992; a length clamped to
                // MODULATION_MAX_LENGTH keeps the given value instead.
                modlength = modlength & (~0xfu);
            }

            //Calculate the length of the carier wave.
            double carrierLen = modlength * mod_freq;

            mod_period = modlength;
            // Samples per carrier cycle: 992 samples at 1000 Hz give carrierLen 992000, and a 9500
            // Hz carrier gives about 104.42.
            cw_period = carrierLen / cw_freq;

            //Calculate cw period to be integer number of samples.
            long cwLen = (long)(mod_period / cw_period + 0.5);
            // Stretches the period so cwLen whole cycles fill the buffer, and its end joins its
            // start when repeated: 992 / 104.42 + 0.5 gives 10 cycles, so the period becomes 99.2.
            cw_period = mod_period / cwLen;               // adjust freq

            // The depth in percent sets the envelope span: (100 - depth)/(100 + depth) is the ratio of
            // its lowest to its highest level. For example, 50 gives (1 - 50/150)/2 ≈ 0.3333 and an
            // offset of ≈ 0.6667, so the envelope runs from about 0.333 to 1.0.
            scaled_moddepth = 1 - ((100 - am_depth)) / (100 + am_depth);
            scaled_moddepth /= 2;
            ampm = 1 - scaled_moddepth;

            EndPos = System.Convert.ToUInt32(modlength, CultureInfo.InvariantCulture);
            StartPos = 0;
            Data = new long[modlength];
            for (uint i1 = 0; i1 < modlength; i1++)
            {
                // A name matching nothing leaves cwv at the previous sample's value, 0 before any
                // match; the carrier list has no Ramp.
                if (cw_shape == "Sine")
                    cwv = sine(cw_period, i1);
                else if (cw_shape == "Triangle")
                    cwv = triangle(cw_period, i1);
                else if (cw_shape == "Square")
                    cwv = square(cw_period, i1);

                if (mod_shape == "Sine")
                    mv = sine(mod_period, i1);
                else if (mod_shape == "Triangle")
                    mv = triangle(mod_period, i1);
                else if (mod_shape == "Square")
                    mv = square(mod_period, i1);
                else if (mod_shape == "Ramp")
                    mv = ramp(mod_period, i1);
                
                mv = mv * scaled_moddepth + ampm;
                mod_computed_v = cwv * mv;
                vdac = mod_computed_v * dac_amp + dac_mid;
                // Convert.ToInt64 rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
                Data[i1] = System.Convert.ToInt64(vdac, CultureInfo.InvariantCulture); // rounds
            }
            return Data;
        }


        private double sine(double length, double ind)
        {
            return Math.Sin(fmod(ind, length) * 2.0 * Math.PI / length);
        }


        private double triangle(double length, double ind)
        {
            double phase;
            // Close to 1/90: the output climbs 0 to 1 up to 90 degrees, falls to about -1 at 270
            // and climbs back to about 0 at 360.
            double slope = 0.01111111;

            phase = fmod(ind, length) * 360.0 / length;
            if (phase <= 90)
                return (phase) * slope;
            else if (phase <= 270)
                return (-phase) * slope + 2;
            return (phase) * slope - 4;
        }


        private double square(double length, double ind)
        {
            double d1 = length * 0.5;
            if (fmod(ind, length) < d1)
                return 1;
            return -1;
        }


        private double ramp(double length, long ind)
        {
            double high_start, high_end, fall_start, fall_end, position;
            // As shares of one period: low 10%, rising -1 to 1 over 30%, no flat top, falling 1 to
            // -1 over 50%, low for the last 10%; with length 100, position 25 gives 2/30 * 15 - 1
            // = 0.
            double delay_percent = 10;
            double rise_percent = 30;
            double high_percent = 0;
            double fall_percent = 50;
            double delay_length, high_length, fall_length;
            double rise_length;
            double rise_end, slope_wf_up;
            double slope_wf_down;
            double value = 0;

            delay_length = length * delay_percent / 100;
            rise_length = length * rise_percent / 100;
            rise_end = rise_length + delay_length;
            // A rise or fall shorter than 0.0001 samples gets slope 0 rather than a division by a
            // near-zero length.
            if (rise_length >= 0.0001)
                slope_wf_up = 2 / rise_length;
            else
                slope_wf_up = 0;
            high_length = length * high_percent / 100;
            high_start = length * (delay_percent + rise_percent) / 100;
            high_end = high_start + high_length;

            fall_length = length * fall_percent / 100;
            fall_start = length * (delay_percent + rise_percent + high_percent) / 100;
            fall_end = fall_start + fall_length;
            if (fall_length >= 0.0001)
                slope_wf_down = -2 / fall_length;
            else
                slope_wf_down = 0;
            position = fmod(ind, length);

            if ((position >= delay_length) && (position <= rise_end))
                value = slope_wf_up * (position - delay_length) - 1;
            else if ((position >= fall_start) && (position <= fall_end))
                value = slope_wf_down * (position - fall_start) + 1;
            else if ((position >= high_start) && (position <= high_end))
                value = 1;
            else
                value = -1;

            return value;
        }


        private double fmod(double x, double y)
        {
            // The C# remainder keeps the sign of x, so only non-negative positions land in 0 up to
            // y.
            return x % y;
        }


        public long[] CreateFmWave(double dac_amp, double dac_mid, ref long StartPos, ref long EndPos, double mod_freq, double baseFreq, double devFreq, string mod_shape, string cw_shape, double MODULATION_MAX_SCLK, long MODULATION_MAX_LENGTH)
        {
            long modlength;
            double rcShape;		// Integration variable
            double step;		// step size
            double mod;
            uint i;
            double cwMod;
            double carryLen;
            double modSum = 0;
            double modMix;
            double carrierlen;
            double chz = 0;

            modlength = (long)(MODULATION_MAX_SCLK / mod_freq);
            if (modlength > MODULATION_MAX_LENGTH)
                modlength = MODULATION_MAX_LENGTH;
            else
                modlength = modlength & (~0xfu);

            //Calculate the length of the carier wave
            chz = modlength * mod_freq;

            carrierlen = modlength;

            step = chz / baseFreq;
            // Whole carrier cycles, truncated rather than rounded as in the AM builder: step
            // 104.42 in 992 samples gives 9, so step becomes 110.22.
            i = (uint)(carrierlen / step);
            step = carrierlen / i;		// Calculate cw period to be integer

            // carrierlen / chz is 1 / mod_freq, so this is devFreq / mod_freq. Each sample then
            // adds devFreq / chz cycles of phase per unit of modulation, so with chz as the sample
            // rate a modulation value of 1 shifts the carrier by devFreq.
            modMix = (carrierlen * devFreq) / chz;
            modlength = (uint)(carrierlen);
            rcShape = 0;
            // Equals the cycle count i; saved because the loop below reuses i as its counter.
            carryLen = carrierlen / step;
            EndPos = System.Convert.ToUInt32(modlength, CultureInfo.InvariantCulture);
            StartPos = 0;
            Data = new long[modlength];
            for (i = 0; i < modlength; i++)
            {
                // Modulation mixing
                if (mod_shape == "Sine")
                    modSum += sine(carrierlen, i);
                else if (mod_shape == "Triangle")
                    modSum += triangle(carrierlen, i);
                else if (mod_shape == "Square")
                    modSum += square(carrierlen, i);
                else if (mod_shape == "Ramp")
                    modSum += ramp(carrierlen, i);

                // rcShape alone advances 1/step of a cycle per sample; the running sum of the
                // modulation adds phase on top, which turns the modulation into a frequency
                // change.
                mod = rcShape + modSum * modMix;
                mod = fmod(mod, carrierlen) / carrierlen;		// fraction of one carrier cycle
                rcShape += carryLen;

                // CW modulation calculation
                cwMod = mod;
                // An unmatched name leaves the raw 0..1 phase fraction as the sample; with length
                // 1 each helper reads the fraction as the position within one cycle.
                if (cw_shape == "Sine")
                    cwMod = sine(1, mod);
                else if (cw_shape == "Triangle")
                    cwMod = triangle(1, mod);
                else if (cw_shape == "Square")
                    cwMod = square(1, mod);


                // Scales the carrier, which lies in -1..1, to DAC counts around the mid code.
                Data[i] = System.Convert.ToInt64(cwMod * dac_amp + dac_mid, CultureInfo.InvariantCulture);
            }
            return Data;

        }
    }
}
