/*
 * Turns a value range into a DAC midpoint and half-span, with optional offset and amplitude
 * scaling first.
 */
namespace Resources
{
    public class Calculations
    {
        public Calculations()
        {
        }

        public int MIN_DAC { get; private set; }
        public int MAX_DAC { get; set; }
        public int MIDDLE_DAC { get; set; }

        public void CalcDacAmpDacMid(bool isAmplitude, double minVal, double maxVal, double offset, double amplitude, int maxDac, int middleDac, ref double dac_amp, ref double dac_mid)
        {
            double low = 0.0;
            double high = 0.0;
            // With isAmplitude, each bound is normalized by offset and amplitude, then scaled by
            // maxDac around middleDac: min -1, max 1, offset 0, amplitude 2, maxDac 100 and
            // middleDac 200 give low 150, high 250, dac_mid 200, dac_amp 50.
            if (isAmplitude)
            {
                low = ((minVal - offset) / amplitude) * maxDac + middleDac;
                high = ((maxVal - offset) / amplitude) * maxDac + middleDac;

                dac_mid = (low + high) / 2;
                dac_amp = (high - low) / 2;

                return;
            }
            // Without isAmplitude the raw bounds are used as given, and maxDac and middleDac are
            // ignored.
            low = minVal;
            high = maxVal;

            dac_mid = (low + high) / 2;
            dac_amp = (high - low) / 2;
            
        }      
    }
}
