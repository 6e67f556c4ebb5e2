/*
 * Picks one of two configurable styles for a bound boolean: OnTrue for true and OnFalse for false.
 * Conversion back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Zentevik.GALNENIA.SpeechExec;

namespace SpExec.Controls.Wpf.Toolbar.Converters
{
    public class BooleanToStyleConverter : IValueConverter
    {
        #region properties

        public Style OnTrue { get; set; }

        public Style OnFalse { get; set; }
        #endregion properties

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("BooleanToStyleConverter", "Convert");

            // The unboxing cast throws if value is null or not a bool. A style property that was
            // never set yields null.
            return ((bool)value) ? OnTrue : OnFalse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("BooleanToStyleConverter", "ConvertBack");
            throw new NotImplementedException();
        }
    }
}
