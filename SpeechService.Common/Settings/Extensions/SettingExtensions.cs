using Newtonsoft.Json;

namespace SpeechService.Common.Settings.Extensions
{
    public static class SettingExtensions
    {
        /// <summary>
        /// A deep copy of a settings object (through its JSON form, as it travels to the service).
        /// </summary>
        public static T CreateCopy<T>(this T setting) where T : class
        {
            return setting == null ? null : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(setting));
        }
    }
}
