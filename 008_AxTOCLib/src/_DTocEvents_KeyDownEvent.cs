/*
 * Holds the KeyDown key code and shift state; only changes to keyCode reach the caller.
 */
namespace AxTOCLib
{
	public class _DTocEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;
		public _DTocEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
}
