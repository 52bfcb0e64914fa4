/*
 * Decides a Visibility from a multi-binding of booleans. The first NumOfParameters values must all
 * be true, and at least one value after them must be true, for the result to be Visible; otherwise
 * it is Collapsed. NumOfParameters is set from outside and marks where the AND group ends and the
 * OR group begins.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Resources
{
    public class OR_BooleanToVisibilityArrayConverter : IMultiValueConverter
    {
        private int numOfParameters = default;

        public int NumOfParameters
        {
            get { return numOfParameters; }
            set { numOfParameters = value; }
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool condition1 = true;
            bool condition2 = false;

            // Anything other than a bool in the first slot gives Collapsed without checking the
            // rest.
            if (values[0] is bool)
            {
                // This indexes values directly, so NumOfParameters must not exceed values.Length.
                // Non-bool entries here are skipped rather than counted as false, and with
                // NumOfParameters 0 the AND group stays true.
                for (int i = 0; i < NumOfParameters; i++)
                {
                    if (values[i] is bool)
                    {
                        condition1 = condition1 && (bool)values[i];
                    }
                }

                if (condition1 == true)
                {
                    foreach (object value in values.Skip(NumOfParameters))
                    {
                        if (value is bool)
                        {
                            condition2 = condition2 || (bool)value;
                        }
                    }
                    // Example with NumOfParameters 2: {true, true, false, true} gives Visible,
                    // while {true, true, false} gives Collapsed.
                    if (condition2 == true)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            return Visibility.Collapsed;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
