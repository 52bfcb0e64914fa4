/*
 * Builds chart label text from a multi-binding. Parameter "X" passes values[0] through as text.
 * Otherwise values[1] chooses between an X label in points and a Y label in millivolts or volts.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Resources
{
    public class TextConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if ((string)parameter == "X")
            {
                return values[0].ToString();
            }
            else
            {
                // values[1] works as a mode tag, and any other value is treated as a Y reading.
                if ((string)values[1] == "XValue")
                {
                    return "X: " + values[0]?.ToString() + " Pts";
                }
                else
                {
                    // The value is parsed with the invariant culture, so it expects a decimal
                    // point. A magnitude of 1000 or more is shown in volts, so 1234.5678 becomes
                    // "Y: 1.235 V", while 250 stays "Y: 250 mV".
                    double yVal = double.Parse(values[0].ToString(), NumberStyles.Any, CultureInfo.InvariantCulture);
                    string yValLabel = "";
                    if (Math.Abs(yVal) >= 1000)
                    {
                        yVal /= 1000;
                        yVal = Math.Round(yVal, 3);
                        yValLabel = yVal.ToString() + " V";
                    }
                    else
                    {
                        yValLabel = yVal.ToString() + " mV";
                    }
                    return "Y: " + yValLabel;
                }
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
