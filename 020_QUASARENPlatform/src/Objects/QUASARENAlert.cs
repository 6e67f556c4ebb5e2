using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// This class represents a single QUASARENAlert.
    /// </summary>
    [DataContract(Name="QUASARENAlert")]
    public class QUASARENAlert
    {
        /// <summary>
        /// The unique identifier of the entity.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int UID { get; set; }

        /// <summary>
        /// Event ID
        /// </summary>
        [DataMember(IsRequired = true)]
        public int EventId { get; set; }

        /// <summary>
        /// Event timestamp.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime EventTime { get; set; }
        
        /// <summary>
        /// Name of the device that sent the alert.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DeviceName { get; set; }

        /// <summary>
        /// QUASARENAlert severity: Information, Warning, Error, or Critical
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Severity { get; set; }

        /// <summary>
        /// The unique identifier of the organization 
        /// If a device is not sending an organization UID matching a valid Logbook organization,
        /// or a valid Organization Name, then organization will be null.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue=false)]
        public int? OrganizationUID { get; set; }

        /// <summary>
        /// The Organization Name sent with the alert. This is not meant to require a specific unique name.  
        /// The name given by the device will simply be stored/displayed as-is.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string OrganizationName { get; set; }

        /// <summary>
        /// The user login.  If the login cannot be found, it will be null, but the alert will continue to be processed normally. 
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string UserLogin { get; set; }

        /// <summary>
        /// Human-readable description of the alert. 
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Description { get; set; }

        /// <summary>
        /// Path to the file containing all other details of the alert. 
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue=false)]
        public string Details { get; set; }

        /// <summary>
        /// The unique identifier of the device connector that sent the alert.
        /// Will be all 0's for QUASARENAlert sent directly to the web service by a device that
        /// is not hosted by a device connector.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ProductGuid { get; set; }

        /// <summary>
        /// Name of the product that sent the alert. 
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProductName { get; set; }

        /// <summary>
        /// optional. A string that can be sent that can be used to match up any API calls that 
        /// were spawned from the same user action.
        /// </summary>
        [DataMember(Name = "CorrelationId", IsRequired = false, EmitDefaultValue = false)]
        public string SessionCorrelation { get; set; }

        /// <summary>
        /// optional.  A GUID that can be sent that can be used to match up any API calls that 
        /// were spawned from the same user action.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Guid? ApiCorrelation { get; set; }

        /// <summary>
        /// LogfileName is not returned in the JSON for requests by API, but is available in WCF code.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LogfileName { get; set; }

    }
}
