using SpeechExec.Recognition.Common.Enums.SpeechMagic;

namespace SpeechExec.Recognition.Common.Interfaces.SpeechMagic
{
    /// <summary>
    /// The audio of a SpeechMagic session: recording (dictation or voice commands) and playback of what was recorded.
    /// </summary>
    public interface IAudioSession
    {
        AudioState State { get; }

        void Record();

        void Play();

        void Stop();

        void FastForward();

        void FastRewind();

        void SwitchToCommandMode();
    }
}
