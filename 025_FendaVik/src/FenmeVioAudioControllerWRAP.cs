/*
 * Declares shared types: a State enum, a VDIType enum, and delegate signatures for callbacks that
 * receive either a State or a detected trigger word.
 */
using System.Windows.Forms;

namespace FendaVik
{
    public enum State
    {
        Closed,
        Stopped,
        Playing,
        Recording,
        Rewinding,
        Winding,
        VAStopped,
        Pause,
        Sleeping,
        Muted,
    };
    public enum VDIType
    {
        Server,
        Desktop,
        UnknownVDI,
    };
    public delegate void StateEventDelegate(FendaVik.State state);
    /// <summary>
    /// Takes raw char pointers, so any handler must be compiled in an unsafe context; startPosMs
    /// and endPosMs are millisecond positions.
    /// </summary>
    public unsafe delegate void TriggerWordDetectedEventDelegate(char* triggerWord, char* id, 
        int startPosMs, int endPosMs);
}
