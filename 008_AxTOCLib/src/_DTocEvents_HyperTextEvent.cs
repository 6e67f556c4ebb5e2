/*
 * Carries both strings both ways: the caller gets back any changes a handler makes.
 */
namespace AxTOCLib
{
	public class _DTocEvents_HyperTextEvent
	{
		public string hText;
		public string hCode;
		public _DTocEvents_HyperTextEvent(string hText, string hCode)
		{
			this.hText = hText;
			this.hCode = hCode;
		}
	}
}
