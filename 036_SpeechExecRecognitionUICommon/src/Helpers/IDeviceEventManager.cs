namespace SpeechExec.Recognition.UI.Common.Helpers
{
    using SpExec.Recorder.Types.Audio;

    /// <summary>
    /// Interface for <see cref="DeviceEventManager"/> class.
    /// </summary>
    public interface IDeviceEventManager
    {
        /// <summary>
        /// Play the record audio.
        /// </summary>
        void Play();

        /// <summary>
        /// Stop the object (playing sound or rewinding).
        /// </summary>
        void StopAudio();

        /// <summary>
        /// Fast rewind.
        /// </summary>
        void FastRewind();

        /// <summary>
        /// Fast forward.
        /// </summary>
        void FastForward();

        /// <summary>
        /// Finish the currently running dictation.
        /// </summary>
        void FinishDictation();

        /// <summary>
        /// Gets the current state of audio.
        /// </summary>
        AudioState AudioState { get; }

        /// <summary>
        /// Gets a value indicating whether the edited document is
        /// read-only or not.
        /// </summary>
        bool IsReadOnly { get; }
    }
}
