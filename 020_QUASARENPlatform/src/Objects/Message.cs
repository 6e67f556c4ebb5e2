/*
 * Holds one system message as returned to a client: its text and type, who sent it, when it was
 * inserted, and its acknowledgement flag and time.
 */
using System;
using System.Runtime.Serialization;


namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// Object to contain the common information for a system message
	/// </summary>
	[DataContract]
	public class Message : IExtensibleDataObject
	{

		/// <summary>
		/// The unique ID for this message
		/// </summary>
		[DataMember]
		public int UID { get; set; }

		/// <summary>
		/// Indicates if this message has been acknowledged
		/// </summary>
		[DataMember]
		public bool Ack { get; set; }

		/// <summary>
		/// Ascii text for the context of the message
		/// </summary>
		[DataMember]
		public string MessageText { get; set; }

		/// <summary>
		/// The insert date of the message
		/// </summary>
		[DataMember]
		public DateTime DateInserted { get; set; }

		/// <summary>
		/// The only member left out of the output while null. Every other member is always written,
		/// including null strings and a null Type.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Nullable<DateTime> DateAcked { get; set; }

		[DataMember]
		public string UserFrom { get; set; }

		/// <summary>
		/// Nullable, so a message may carry no type.
		/// </summary>
		[DataMember]
		public Nullable<int> Type { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }

	}
}
