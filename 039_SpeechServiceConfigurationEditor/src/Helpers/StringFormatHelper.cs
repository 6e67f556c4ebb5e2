using System.Collections.Generic;

namespace SpeechServiceConfigurationEditor.Impl.Helpers
{
    public class StringFormatHelper
    {
        /// <summary>
        /// The text with each {name} of the parameters replaced by its value.
        /// </summary>
        public string Format(string format, Dictionary<string, string> parameters)
        {
            foreach (var parameter in parameters)
                format = format.Replace("{" + parameter.Key + "}", parameter.Value);
            return format;
        }
    }
}
