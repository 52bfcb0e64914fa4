/*
 * Sign-extends a DAC sample into a short: for widths 12 and 14 the low bits are read as a signed
 * value, 16 passes through, and any other width returns 0.
 */
using log4net;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Resources;

namespace Resources
{
    public class Conversions
    {
        public short ShiftLeftWAVFile(short val, int DAC_SIZE)
        {
            short ShiftedVal = 0;

            switch (DAC_SIZE)
            {
                case 12:
                    // Example: 0x0FFF shifts to 0xFFF0 (-16) in a short, and dividing by 16 gives
                    // -1.
                    ShiftedVal = (short)(val << 4);
                    ShiftedVal = (short)(ShiftedVal / 16);
                    break;
                case 14:
                    ShiftedVal = (short)(val << 2);
                    ShiftedVal = (short)(ShiftedVal / 4);
                    break;
                case 16:
                    ShiftedVal = val;
                    break;
            }

            return ShiftedVal;
        }
    }
}
