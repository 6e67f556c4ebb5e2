/*
 * The session data the authentication services return for validated credentials, and that
 * RefreshSession returns with its expiration moved on. Elements this type does not declare go to
 * ExtensionData.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
	[DataContract]
	public class SessionInfo : IExtensibleDataObject
	{
		[DataMember]
		public string SessionToken { get; set; }

		[DataMember]
		public DateTime ExpirationDate { get; set; }

		[DataMember]
		public int UserUID { get; set; }

		[DataMember]
		public string Login { get; set; }

		[DataMember]
		public int OrganizationUID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Location { get; set; }

		public ExtensionDataObject ExtensionData { get; set; }
	}
}
