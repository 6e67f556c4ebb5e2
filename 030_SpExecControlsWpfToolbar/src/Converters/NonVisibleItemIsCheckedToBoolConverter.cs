/*
 * Converts in both directions between a bound value and a bool for an item's checked state.
 * Both directions negate the incoming bool.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Zentevik.GALNENIA.SpeechExec;

namespace SpExec.Controls.Wpf.Toolbar.Converters
{
    public class NonVisibleItemIsCheckedToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("NonVisibleItemIsCheckedToBoolConverter", "Convert");

            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("NonVisibleItemIsCheckedToBoolConverter", "ConvertBack");

            // Unboxing requires a bool, so for example a checked value of true is written back as
            // false.
            return !(bool)value;
        }
    }
}
