/*
 * Holds the short identifier of a text frame being deactivated, which the constructor stores in a
 * public, writable field.
 */
namespace AxTx4oleLib
{
    public class _DTX4OLEEvents_TextFrameDeactivatedEvent
    {
        public short textFrameId;
    
        public _DTX4OLEEvents_TextFrameDeactivatedEvent(short textFrameId)
        {
            this.textFrameId = textFrameId;
        }
    }
}
