/*
 * Builds trackball label text from one bound string. Parameter "X" returns the string unchanged,
 * and "XValue" multiplies it by Globals.FilesData.SkipSize into a point count. Any other parameter
 * treats it as a reading shown in bits, millivolts or volts, depending on PreviewCanvasViewModel's
 * static flags.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Resources
{
    public class TrackballLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((string)parameter == "X")
            {
                return value.ToString();
            }
            else if ((string)parameter == "XValue")
            {
                // With value "10" and SkipSize 4, the label reads "X: 40 Pts".
                double skippedXvalue = double.Parse((string)value, NumberStyles.Any, CultureInfo.InvariantCulture) * Globals.FilesData.SkipSize;
                return "X: " + skippedXvalue.ToString() + " Pts";
            }
            double yVal = double.Parse((string)value, NumberStyles.Any, CultureInfo.InvariantCulture);
            string yValLabel = "";
            // if dac is not in mV & arbitarry option is checked then show dac value in bits else show in mV/V.
            if (!PreviewCanvasViewModel.IsDacAmplitudeToggle && PreviewCanvasViewModel.IsArbitraryChecked)
            {
                // The bits case is checked before the 1000 threshold, so a value shown in bits is
                // never divided or rounded.
                return yVal.ToString() + " Bits";
            }
            else if (Math.Abs(yVal) >= 1000)
            {
                yVal /= 1000;
                yVal = Math.Round(yVal, 3);
                yValLabel = yVal.ToString() + " V";
            }
            else
            {
                yValLabel = yVal.ToString() + " mV";
            }
            return yValLabel;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
