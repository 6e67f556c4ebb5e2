namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// NotifySinkBridgeManaged class. The bridge of an IControlNotifySink to the native button controller; the
    /// ButtonController holds none yet, as it has no call that takes a sink.
    /// </summary>
    public class NotifySinkBridgeManaged
    {
    }
}
