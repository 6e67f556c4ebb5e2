namespace SpeechExec.Recognition.Common.Interfaces.SpeechMagic
{
    /// <summary>
    /// Moves the cursor of a session's text document between its jump points.
    /// </summary>
    public interface IAreaNavigator
    {
        void GotoNextJumpPoint();

        void GotoPreviousJumpPoint();
    }
}
