using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// This class represents the availability state of QUASAREN Credentials for a specific Product
    /// </summary>
    [DataContract(Name = "QUASARENCredAvailability")]
    public class NativeCredentialAvailabilityPut
    {
        /// <summary>
        /// The Product Guid
        /// </summary>
        [DataMember]
        public Guid ProductGuid { get; set; }

        /// <summary>
        /// State of QUASAREN Credentials for this Product
        /// </summary>
        [DataMember]
        public bool NativeCredsDisabled {get; set;}
    }
}
