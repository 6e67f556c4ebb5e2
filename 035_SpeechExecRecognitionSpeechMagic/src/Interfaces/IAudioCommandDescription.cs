/*
 * Describes one audio command: its Command id, a device-event flag and an Execute action.
 */
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechMagic.UI.Interfaces
{
    internal interface IAudioCommandDescription
    {
        Command Id { get; }

        bool IsExecutingFromDeviceEvent { get; }

        void Execute();
    }
}
