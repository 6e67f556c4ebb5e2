using System;

namespace Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems
{
    /// <summary>
    /// The windows a hotkey is for (flags: a hotkey can be for both).
    /// </summary>
    [Flags]
    public enum EnHotkeyTab
    {
        hktRecorder = 1,
        htkCorrection = 2
    }
}
