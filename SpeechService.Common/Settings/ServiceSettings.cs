/*
 * Root folder and recognition language settings; both start as new empty objects, not null.
 */
using System.Collections.Generic;

namespace SpeechService.Common.Settings
{
    public class ServiceSettings
    {
        public SEERootSettings SEERootSettings { get; set; } = new SEERootSettings();

        public List<NdevLanguage> NdevLanguages { get; set; } = new List<NdevLanguage>();
    }
}
