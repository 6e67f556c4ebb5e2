/*
 * Contracts for two kinds of login credential: NTLM, a login within a domain, and token, a login
 * within an organization. Each kind has three shapes. The Post shape names the owning user. The
 * Put shape carries only the login, plus the domain for NTLM. The full shape adds the credential's
 * own UID and, for NTLM, the domain's readable name. The three shapes of one kind share a contract
 * name, so member names match whichever shape a call uses. CredentialCollection returns both kinds
 * together. No member sets EmitDefaultValue, so zero and null values are written out rather than
 * omitted.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// Object that encapsulates a Different types of Credential information
	/// </summary>
	[DataContract()]
	public class CredentialCollection : IExtensibleDataObject
	{
		/// <summary>
		/// Each item uses the full CredentialNTLM shape, with UID and DomainName. A null sequence
		/// is written as a null member rather than left out, because EmitDefaultValue keeps its
		/// default here.
		/// </summary>
		[DataMember]
		public IEnumerable<CredentialNTLM> credsNTLM;

		/// <summary>
		/// Holds the token credentials alongside the NTLM ones. Either sequence can be empty or
		/// null independently of the other, so readers must check each one.
		/// </summary>
		[DataMember]
		public IEnumerable<CredentialToken> credsToken;

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// NTLM Credential object to encapsulate NTLM credential information
	/// </summary>
	[DataContract(Name = "CredentialNTLM")]
	public class CredentialNTLMPost : IExtensibleDataObject
	{

		/// <summary>
		/// NTLM credential login name
		/// </summary>
		[DataMember]
		public string Login { get; set; }

		/// <summary>
		/// Owner's User ID
		/// </summary>
		[DataMember]
		public int UserUID { get; set; }

		/// <summary>
		/// Unique ID for Domain NTLM cred belongs to
		/// </summary>
		[DataMember]
		public int DomainUID { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// NTLM Credential object to encapsulate NTLM credential information
	/// </summary>
	[DataContract(Name = "CredentialNTLM")]
	public class CredentialNTLMPut : IExtensibleDataObject
	{

		/// <summary>
		/// NTLM credential login name
		/// </summary>
		[DataMember]
		public string Login { get; set; }

		/// <summary>
		/// Unique ID for Domain NTLM cred belongs to
		/// </summary>
		[DataMember]
		public int DomainUID { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// NTLM Credential object to encapsulate NTLM credential information
	/// </summary>
	[DataContract(Name = "CredentialNTLM")]
	public class CredentialNTLM :IExtensibleDataObject
	{
		/// <summary>
		/// NTLM credential Unique ID
		/// </summary>
		[DataMember]
		public int UID { get; set; }
		
		/// <summary>
		/// NTLM credential login name
		/// </summary>
		[DataMember]
		public string Login { get; set; }

		/// <summary>
		/// Owner's User ID
		/// </summary>
		[DataMember]
		public int UserUID { get; set; }

		/// <summary>
		/// Unique ID for Domain NTLM cred belongs to
		/// </summary>
		[DataMember]
		public int DomainUID { get; set; }

		/// <summary>
		/// Human readable name for Domain NTLM cred belongs to
		/// </summary>
		[DataMember]
		public string DomainName { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// Token Credential object to encapsulate Token credential information
	/// </summary>
	[DataContract(Name = "CredentialToken")]
	public class CredentialTokenPost : IExtensibleDataObject
	{

		/// <summary>
		/// Token credential login name
		/// </summary>
		[DataMember]
		public string Login { get; set; }

		/// <summary>
		/// Unique ID for oragnization
		/// </summary>
		[DataMember]
		public int OrganizationUID { get; set; }

		/// <summary>
		/// Owner's User ID
		/// </summary>
		[DataMember]
		public int UserUID { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// Token Credential object to encapsulate Token credential information
	/// </summary>
	[DataContract(Name = "CredentialToken")]
	public class CredentialTokenPut : IExtensibleDataObject
	{

		/// <summary>
		/// Token credential login name
		/// </summary>
		[DataMember]
		public string Login { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// Token Credential object to encapsulate Token credential information
	/// </summary>
	[DataContract(Name = "CredentialToken")]
	public class CredentialToken : IExtensibleDataObject
	{

		/// <summary>
		/// Token credential Unique ID
		/// </summary>
		[DataMember]
		public int UID { get; set; }

		/// <summary>
		/// Token credential login name
		/// </summary>
		[DataMember]
		public string Login { get; set; }

		/// <summary>
		/// Unique ID for oragnization
		/// </summary>
		[DataMember]
		public int OrganizationUID { get; set; }

		/// <summary>
		/// Owner's User ID
		/// </summary>
		[DataMember]
		public int UserUID { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}
}
