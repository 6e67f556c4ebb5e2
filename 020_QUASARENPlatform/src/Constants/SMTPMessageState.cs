/*
 * Numbers the states of an outgoing mail message. None is 0, so a new value reads as unset until a
 * state is assigned.
 */
namespace QUASAREN.Platform.Constants
{
	public enum SMTPMessageState : int
	{
		/// <summary>
		/// Used when the message state is unknown or not set.
		/// </summary>
		None = 0,
		/// <summary>
		/// Used when the message is in the pending state.
		/// </summary>
		Pending = 1,
		/// <summary>
		/// The message has been sent.
		/// </summary>
		Sent = 2,
		/// <summary>
		/// Used when the message is canceled. 
		/// </summary>
		Canceled = 3,
		/// <summary>
		/// Used when the message has expired.
		/// </summary>
		Expired = 4
	}
}
