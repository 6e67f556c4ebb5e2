/*
 * Holds the KeyPress key value; the caller gets back any change a handler makes.
 */
namespace AxTOCLib
{
	public class _DTocEvents_KeyPressEvent
	{
		public short keyAscii;
		public _DTocEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
}
