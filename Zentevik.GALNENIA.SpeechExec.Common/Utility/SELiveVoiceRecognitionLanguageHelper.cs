using System.Globalization;

namespace Zentevik.GALNENIA.SpeechExec.Common.Utility
{
    public class SELiveVoiceRecognitionLanguageHelper
    {
        /// <summary>
        /// The name of a recognition language (e.g. en-US: English (United States)); the code itself where it names no
        /// culture.
        /// </summary>
        public string GetLanguageDisplayedValue(string languageCode)
        {
            try
            {
                return CultureInfo.GetCultureInfo(languageCode).DisplayName;
            }
            catch (CultureNotFoundException)
            {
                return languageCode;
            }
        }
    }
}
