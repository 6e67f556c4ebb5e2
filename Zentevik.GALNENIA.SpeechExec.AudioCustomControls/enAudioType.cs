namespace Zentevik.GALNENIA.SpeechExec.AudioCustomControls
{
    /// <summary>
    /// The audio setting a slider changes.
    /// </summary>
    public enum enAudioType
    {
        Volume,
        WaveVolume,
        PlaybackSpeed,
        PlaybackTone
    }
}
