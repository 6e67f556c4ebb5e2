/*
 * Holds a named setting whose hash and value are bytes in code but Base64 text on the wire.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{

	/// <summary>
	/// Setting is a key and data information, used when writing settings. It can contain hash and hash-type, or value and value-type data.
	/// </summary>
	/// <example><code>
	///     { 
	///         "name":"Setting", 
	///         "hash":"i/kKTaT3v34iBHA+iZ+jXK+CrpR6+qBjkJXYsH6ah9M=", 
	///         "hash-type":"SHA256", 
	///         "value":"Zm9v", "value-type":"Base64", 
	///         "last-updated":"2019-02-28T11:02:41Z" 
	///     }
	/// </code></example>
	[DataContract(Name = "Setting")]
	public class Setting : IExtensibleDataObject
	{
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int UID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Name { get; set; }

		/// <summary>
		/// The serializer reads and writes this private string under the name Hash. The public
		/// byte[] property is not a data member and only converts to and from this string.
		/// </summary>
		[DataMember(Name = "Hash", EmitDefaultValue = false, IsRequired = false)]
		private string _hash;

		public byte[] Hash
		{
			// Decodes a new array on every get, so changes made to the returned array are not
			// stored. Empty text reads as null, and text that is not Base64 throws
			// FormatException.
			get { return String.IsNullOrEmpty(_hash) ? null : Convert.FromBase64String(_hash); }
			// Assigning null leaves the stored text unchanged. For example, the bytes 1, 2, 3 are
			// stored as "AQID".
			set { if (value != null) _hash = Convert.ToBase64String(value); }
		}

		[DataMember(Name = "Value", EmitDefaultValue = false, IsRequired = false)]
		private string _value;

		public byte[] Value
		{
			// Follows the same decode and null rules as Hash.
			get { return String.IsNullOrEmpty(_value) ? null : Convert.FromBase64String(_value); }
			set { if (value != null) _value = Convert.ToBase64String(value); }
		}

		/// <summary>
		/// Omitted from output while it is DateTime.MinValue.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public DateTime LastUpdated { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}
}
