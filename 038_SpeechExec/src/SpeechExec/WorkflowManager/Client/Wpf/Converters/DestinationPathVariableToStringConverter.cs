/*
 * Turns a destination path variable into display text for a one-way WPF binding, combining its
 * localized description with its variable name.
 */
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables;
using System;
using System.Globalization;
using System.Windows.Data;

namespace SpeechExec.WorkflowManager.Client.Wpf.Converters
{
    public class DestinationPathVariableToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("DestinationPathVariableToStringConverter", "Convert");
            var destPathVariable = value as DestinationPathVariable;
            // Null or a value of any other type yields the fixed text <MISSING> rather than
            // throwing.
            if (destPathVariable == null) return "<MISSING>";

            // Example: description Date and variable name D give "Date (D)".
            return destPathVariable.LocalizedDescription + string.Format(" ({0})", destPathVariable.VariableName);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("DestinationPathVariableToStringConverter", "ConvertBack");
            // Reverse conversion always throws, so bindings using this converter must not write
            // back.
            throw new NotImplementedException();
        }
    }
}
