/*
 * Holds the action type and id from the Preprocess callback; changes made here are not returned to
 * the caller.
 */
namespace AxTOCLib
{
	public class _DTocEvents_PreprocessEvent
	{
		public int actionType;
		public int actionId;
		public _DTocEvents_PreprocessEvent(int actionType, int actionId)
		{
			this.actionType = actionType;
			this.actionId = actionId;
		}
	}
}
