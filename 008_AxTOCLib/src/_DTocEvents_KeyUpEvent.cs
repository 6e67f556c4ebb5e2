namespace AxTOCLib
{
	/// <summary>
	/// Holds the KeyUp key code and shift state; only changes to keyCode return to the caller.
	/// </summary>
	public class _DTocEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;
		public _DTocEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
}
