namespace Zentevik.GALNENIA.SpeechExec.Internal.SELogging
{
    /// <summary>
    /// Shared by the modules' traces, so the process banner is written once.
    /// </summary>
    public static class StartupTimeLogFlag
    {
        public static bool AssemblyInfoHasBeenLogged { get; set; }
    }
}
