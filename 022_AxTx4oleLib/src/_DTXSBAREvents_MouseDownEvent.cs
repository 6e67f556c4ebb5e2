/*
 * Argument object for the status bar's MouseDownEvent: the control's four values in public fields,
 * with no conversion to Windows Forms mouse types or coordinates.
 */
namespace AxTx4oleLib
{
    public class _DTXSBAREvents_MouseDownEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DTXSBAREvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
