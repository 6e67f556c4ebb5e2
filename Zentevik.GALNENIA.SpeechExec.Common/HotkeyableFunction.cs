namespace Zentevik.GALNENIA.SpeechExec.Common
{
    /// <summary>
    /// A function of the program that a hotkey can run, by its id (a value of Constants.enHotkeyableFunctionIDs).
    /// </summary>
    public class HotkeyableFunction
    {
        public int FuncID { get; set; }
    }
}
