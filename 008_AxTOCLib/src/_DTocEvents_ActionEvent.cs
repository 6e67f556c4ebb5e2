/*
 * Holds the action type and id that the Action callback passes to handlers.
 */
namespace AxTOCLib
{
	public class _DTocEvents_ActionEvent
	{
		public int actionType;
		public int actionId;
		public _DTocEvents_ActionEvent(int actionType, int actionId)
		{
			this.actionType = actionType;
			this.actionId = actionId;
		}
	}
}
