/*
 * Pairs a message's text with the sets of recipients it is addressed to.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
	public class MessageSendObject : IExtensibleDataObject
	{
		[DataMember]
		public string MessageText;

		[DataMember]
		public MessageRecipients messageRecipients;

		public ExtensionDataObject ExtensionData { get; set; }
	}
}
