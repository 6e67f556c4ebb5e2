/*
 * Holds the three ints from the Html callback, as received, for handlers to read.
 */
namespace AxTOCLib
{
	public class _DTocEvents_HtmlEvent
	{
		public int message;
		public int wParam;
		public int lParam;
		public _DTocEvents_HtmlEvent(int message, int wParam, int lParam)
		{
			this.message = message;
			this.wParam = wParam;
			this.lParam = lParam;
		}
	}
}
