/*
 * Holds the short identifier of a right-clicked object, which the constructor stores in a public,
 * writable field.
 */
namespace AxTx4oleLib
{
    public class _DTX4OLEEvents_ObjectRightClickedEvent
    {
        public short objectId;
    
        public _DTX4OLEEvents_ObjectRightClickedEvent(short objectId)
        {
            this.objectId = objectId;
        }
    }
}
