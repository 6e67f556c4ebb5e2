using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// This class represents the availability state of QUASAREN Credentials for a specific Product
    /// </summary>
    [DataContract(Name = "QUASARENCredAvailability")]
    public class QUASARENCredAvailability
    {
        /// <summary>
        /// The Product Name
        /// </summary>
        [DataMember]
        public string ProductName {get; set;}

        /// <summary>
        /// The Product Guid
        /// </summary>
        [DataMember]
        public Guid ProductGuid {get; set;}

        /// <summary>
        /// The Value of Native QUASAREN Credentials Disabled for a particular Product, for an Organization.
        /// </summary>
        [DataMember]
        public bool NativeCredsDisabled {get; set;}
    }
}
