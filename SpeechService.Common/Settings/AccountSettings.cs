/*
 * The connected online dictation accounts; the list starts empty, not null.
 */
using System.Collections.Generic;

namespace SpeechService.Common.Settings
{
    public class AccountSettings
    {
        public List<SpeechLiveAccount> SpeechLiveAccounts { get; set; } = new List<SpeechLiveAccount>();
    }
}
