namespace Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems
{
    /// <summary>
    /// A hotkey of the settings: the key (ScanCode, a System.Windows.Forms.Keys value) with its modifiers, the function
    /// it runs and the windows it is for.
    /// </summary>
    public class HotkeyItem
    {
        public EnHotkeyTab HotkeyTab { get; set; }

        public HotkeyableFunction Function { get; set; }

        public int ScanCode { get; set; }

        public bool Alt { get; set; }

        public bool Ctrl { get; set; }

        public bool Shift { get; set; }
    }
}
