/*
 * Lists who a message goes to: users, groups and accounts by UID, plus licence types, each of
 * which may be tied to one account. Order fixes the sequence of members on the wire.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace QUASAREN.Platform.Objects
{

	[DataContract(Name = "MessageRecipients")]
	public class MessageRecipients : IExtensibleDataObject
	{
		[DataMember(Order = 1)]
		public UIDCollection users;

		[DataMember(Order = 2)]
		public UIDCollection groups;

		[DataMember(Order = 3)]
		public UIDCollection accounts;

		[DataMember(Order = 4)]
		public List<MessageRecipientLicenseType> licenseTypes;

		/// <summary>
		/// Starts every list empty so code can add recipients without null checks. Deserialization
		/// does not run constructors, so a list missing from the input stays null.
		/// </summary>
		public MessageRecipients()
		{
			users = new UIDCollection();
			groups = new UIDCollection();
			accounts = new UIDCollection();
			licenseTypes = new List<MessageRecipientLicenseType>();
		}

		public ExtensionDataObject ExtensionData { get; set; }
	}

	[DataContract(Name = "MessageRecipientLicenseType")]
	public class MessageRecipientLicenseType : IExtensibleDataObject
	{
		[DataMember(Order = 1)]
		public Guid licenseType;

		/// <summary>
		/// Null when the licence type is not tied to one account.
		/// </summary>
		[DataMember(Order = 2)]
		public Nullable<int> accountUID;

		[DataMember(Order = 3)]
		public string licenseTypeName;

		public ExtensionDataObject ExtensionData { get; set; }
	}
}
