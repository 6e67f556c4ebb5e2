/*
 * Data contracts for grants and for the definitions of grant types. Grant is the full read shape,
 * GrantWithRevoke adds a canRevoke flag, and GrantPost carries only identifiers. All three
 * serialize under the contract name Grant, so members they share keep the same names on the wire.
 * GrantDefinition describes a grant type and links it to a wildcard grant on a matching 'all'
 * object type. Nearly every member sets EmitDefaultValue = false, so zero, false, null and
 * Guid.Empty values are left out of the output, and a reader must treat a missing member as that
 * default.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{

	/// <summary>
	/// Grant is a relationship between a principal (User or Group), and an aspect they have control over. 
	/// This is the UID and name for the 'object' properties on the target of the grant
	/// </summary>
	[DataContract(Name = "Grant")]
	public class Grant : IExtensibleDataObject
	{
		/// <summary>
		/// Not written when it is Guid.Empty, so a missing grant-guid reads back as Guid.Empty.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid GrantGuid { get; set; }

		/// <summary>
		/// Nullable, so a grant can have no target object; null is omitted rather than written as
		/// null.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Nullable<int> ObjectUID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string ObjectName { get; set; }

		/// <summary>
		/// Principal's name
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrincipalName { get; set; }

		/// <summary>
		/// Indicates if the principal is a user (if false, indicates a group principal)
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool PrincipalIsUser { get; set; }

		/// <summary>
		/// Read together with PrincipalIsUser to tell whether this is a user UID or a group UID.
		/// Because false is never written, a group principal arrives with no principal-is-user
		/// member at all. A UID of 0 is likewise omitted.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int PrincipalUID { get; set; }

		/// <summary>
		/// Omitted when null, like ObjectName and PrincipalName.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Description { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// This is a GET for the grants with a revoke boolean indicator
	/// </summary>
	[DataContract(Name = "Grant")]
	public class GrantWithRevoke : IExtensibleDataObject
	{
		/// <summary>
		/// Uses the same members and emit rules as Grant, so the two produce matching member names
		/// under the same contract name.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid GrantGuid { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Nullable<int> ObjectUID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string ObjectName { get; set; }

		/// <summary>
		/// Principal's name
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrincipalName { get; set; }

		/// <summary>
		/// Indicates if the principal is a user (if false, indicates a group principal)
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool PrincipalIsUser { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int PrincipalUID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Description { get; set; }

		/// <summary>
		/// The only member here with EmitDefaultValue = true, so false is written out explicitly
		/// and clients always receive the flag.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = false)]
		public bool canRevoke { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}

	/// <summary>
	/// Grant is a relationship between a principal (User or Group), and an aspect they have control over. 
	/// This is the UID and name for the 'object' properties on the target of the grant
	/// </summary>
	[DataContract(Name = "Grant")]
	public class GrantPost : IExtensibleDataObject
	{
		/// <summary>
		/// Create shape that carries identifiers only, with no names or description; Guid.Empty and
		/// 0 are omitted as in Grant.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid GrantGuid { get; set; }

		/// <summary>
		/// Indicates if the principal is a user (if false, indicates a group principal)
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool PrincipalIsUser { get; set; }

		/// <summary>
		/// Read together with PrincipalIsUser to know whether this is a user UID or a group UID.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int PrincipalUID { get; set; }

		/// <summary>
		/// Null leaves the grant with no target object and is not written.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Nullable<int> ObjectUID { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}



	/// <summary>
	/// Describes the grant and the relationship between a principal (User or Group), and an aspect they have control over. 
	/// </summary>
	/// <example>
	///     {
	///         "grant-guid":"123e4567-e89b-12d3-a456-426655440000",
	///         "description":"view visible group",
	///         "object-type":"Group",
	///         "wildcard-object-type":"All Groups",
	///         "wildcard-grant-guid":"1d2ebf8f-a81a-4fa0-835f-860d7f9f31f2",
	///         "is-normenex-only":true
	///     }
	/// </example>
	[DataContract(Name = "GrantDefinition")]
	public class GrantDefinition : IExtensibleDataObject
	{
		/// <summary>
		/// The unique identifier of a grant (grant-guid)
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid GrantGuid { get; set; }

		/// <summary>
		/// A string explaining what the grant allows, example 'view visible group'
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Description { get; set; }

		/// <summary>
		/// The type of target that this grant applies to, example 'Group'
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string ObjectType { get; set; }

		/// <summary>
		/// The corresponding type for the All target for this grant, example 'All Group's'
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string WildcardObjectType { get; set; }

		/// <summary>
		/// ommitted if not a wildcard grant, this value is the value of a grant on a corresponding object type of 
		/// wild card which the sibling wildcard-object-type, example '1d2ebf8f-a81a-4fa0-835f-860d7f9f31f2'
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string WildcardForGrantGuid { get; set; }

		/// <summary>
		/// 'true' if this grant is used only by Normenex Admins
		/// </summary> 
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool IsNormenexOnly { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}
}
