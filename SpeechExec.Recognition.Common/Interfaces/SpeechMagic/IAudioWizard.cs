using System;
using SpeechExec.Recognition.Common.Enums.SpeechMagic;

namespace SpeechExec.Recognition.Common.Interfaces.SpeechMagic
{
    /// <summary>
    /// Sets up the microphone of a SpeechMagic session.
    /// </summary>
    public interface IAudioWizard
    {
        /// <param name="parentHandle">The window that the wizard is shown over.</param>
        AudioWizardResult StartAudioWizard(IntPtr parentHandle);
    }
}
