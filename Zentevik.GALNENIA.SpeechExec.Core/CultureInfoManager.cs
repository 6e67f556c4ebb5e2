using System.Globalization;

namespace Zentevik.GALNENIA.SpeechExec.Core
{
    /// <summary>
    /// The culture of the program's texts.
    /// </summary>
    public static class CultureInfoManager
    {
        /// <summary>
        /// The UI culture set for the program's threads, else the culture of the installed system. Work on a
        /// background thread takes it over, so that its texts are in the program's language.
        /// </summary>
        public static CultureInfo CurrentSpeechExecCultureInfo
        {
            get { return CultureInfo.DefaultThreadCurrentUICulture ?? CultureInfo.InstalledUICulture; }
        }
    }
}
