namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Interface represents the very basic common part of all SpeechExec dictation extension interfaces.
    /// </summary>
    public interface ISpeechExecDictationExtension
    {
        /// <summary>
        /// SpeechExec requests a readonly array of <see cref="IExtensionArgument"/> which describes the expected arguments of this add-on.
        /// </summary>
        /// <returns>
        /// Return value could be null, if add-on has no expected arguments.
        /// But if an empty array is returned SpeechExec can not distinguish, if the extension has no arguments or hasn't implemented this interface called 'no arguments'.
        /// </returns>
        IExtensionArgument[] GetExpectedArguments();

        /// <summary>
        /// SpeechExec passes the settings as an array of arguments.
        /// </summary>
        /// <param name="arguments">The settings or null in there is no argument passed.</param>
        void SetExpectedArguments(IExtensionArgument[] arguments);
    }
}
