/*
 * Shows a control only while a count of hidden items is positive, returning Visibility.Visible or
 * Visibility.Collapsed. Both interface methods are implemented explicitly, so they are reachable
 * only through IValueConverter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SpExec.Controls.Wpf.Toolbar.Converters
{
    public class NonVisibleItemCountToVisibilityConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The unboxing cast accepts only a boxed int. A null, a long or any other type
                // throws, is swallowed by the catch, and yields Collapsed. For example, 3 gives
                // Visible, while 0 or -1 give Collapsed.
                if ((int)value > 0)
                {
                    return Visibility.Visible;
                }
            }
            catch
            {
                // n.b. This is an "impossible" exception, however, paranoia can be considered a virtue on the sharp
                // end, or far backend, at least!
            }

            return Visibility.Collapsed;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion back is not supported.
            throw new NotImplementedException();
        }
    }
}
