/*
 * Same four fields as the status bar's mouse-down arguments, used for MouseUpEvent.
 */
namespace AxTx4oleLib
{
    public class _DTXSBAREvents_MouseUpEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DTXSBAREvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
