using System;

namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Interface for a argument. Arguments are commonly passed by SpeechExec to the extension via the <see cref="ISpeechExecDictationExtension.SetExpectedArguments"/>-method.
    /// </summary>
    public interface IExtensionArgument
    {
        /// <summary>
        /// Gets the type of the value.
        /// </summary>
        Type Type { get; }

        /// <summary>
        /// Gets the name which shall be shown in the UI of SpeechExec.
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// Gets the value of the argument.
        /// </summary>
        object Value { get; }
    }
}
