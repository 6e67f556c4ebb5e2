using Microsoft.Win32;

namespace Zentevik.GALNENIA.SpeechExec.Common.SystemSettings
{
    /// <summary>
    /// The user's regional settings as Windows keeps them (HKEY_CURRENT_USER\Control Panel\International).
    /// </summary>
    public class LocaleInfoProvider
    {
        /// <summary>
        /// The user's locale, null where the registry holds none.
        /// </summary>
        public LocaleInfo GetLocaleInfoFromRegistry
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International"))
                {
                    var countryId = key?.GetValue("iCountry") as string;
                    return countryId == null ? null : new LocaleInfo { CountryID = countryId };
                }
            }
        }

        public class LocaleInfo
        {
            /// <summary>
            /// The country's telephone code, e.g. 49 for Germany.
            /// </summary>
            public string CountryID { get; set; }
        }
    }
}
