/*
 * Stand-in for the dictation-device driver's device types (see SpeechMikeManager.cs).
 */
namespace Zentevik.GALNENIA.SpeechExec.AudioManager.Enums
{
    public enum SpeechMikeDeviceType
    {
        All,
        SpeechMike,
        Footswitch,
        SpeechOne,
    }
}
