/*
 * Holds the short identifier of a text frame being activated, which the constructor stores in a
 * public, writable field.
 */
namespace AxTx4oleLib
{
    public class _DTX4OLEEvents_TextFrameActivatedEvent
    {
        public short textFrameId;
    
        public _DTX4OLEEvents_TextFrameActivatedEvent(short textFrameId)
        {
            this.textFrameId = textFrameId;
        }
    }
}
