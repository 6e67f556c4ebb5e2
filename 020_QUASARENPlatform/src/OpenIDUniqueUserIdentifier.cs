/*
 * Data contract linking a user uid to a unique identifier under a named connection, with a record
 * UID of its own.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "OpenIDUniqueUserIdentifier")]
    public class OpenIDUniqueUserIdentifier : IExtensibleDataObject
    {
        /// <summary>
        /// EmitDefaultValue is false, so a uid of 0 or a null string is left out of the serialized
        /// output, and absent members read as 0 or null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UserUID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ConnectionName { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string UniqueIdentifier { get; set; }

        #region PUBLIC PROPERTIES
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
