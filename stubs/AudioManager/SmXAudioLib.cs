/*
 * Stand-in for the COM audio library (SmXAudioLib) under the dictation client's AudioManager (see AudioManager.cs):
 * the player object that AudioManager.SmAudio hands out, with the members 034 calls. Its state is the one the
 * stand-in AudioManager gives it; the password and the auto-backspace interval are kept for the AudioManager.
 */
namespace Zentevik.GALNENIA.SpeechMagic.SmXAudioLib
{
    public enum SmXAudioState
    {
        Stopped,
        Playing,
        FastForwarding,
        FastRewinding
    }

    public class SmXAudio
    {
        public SmXAudioState State { get; internal set; }

        /// <summary>
        /// The password of an encrypted (DSS) dictation.
        /// </summary>
        public string EncryptionPassword { get; set; }

        /// <summary>
        /// Milliseconds that playback goes back when it starts again after a stop.
        /// </summary>
        public int AutoBackspaceInterval { get; set; }
    }
}
