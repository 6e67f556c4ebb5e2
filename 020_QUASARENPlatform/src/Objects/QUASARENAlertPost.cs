using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// This class represents a POST of a QUASARENAlert. Not intended to be returned to a caller.
    /// </summary>
    [DataContract(Name = "QUASARENAlert")]
    public class QUASARENAlertPost
    {   
        /// <summary>
        /// Event ID
        /// </summary>
        [DataMember(IsRequired = true)]
        public int EventId { get; set; }

        /// <summary>
        /// Event timestamp.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue=false)]
        public DateTime? EventTime { get; set; }

        /// <summary>
        /// Name of the device that sent the alert.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DeviceName { get; set; }

        /// <summary>
        /// LogfileName is name of device that sent the alert.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LogfileName { get; set; }

        /// <summary>
        /// The private field used for handling the enumeration Severity.
        /// </summary>
        [DataMember(IsRequired = true, Name="Severity")]
        private string _severity;

        /// <summary>
        /// QUASARENAlert severity: Information, Warning, Error, or Critical
        /// </summary>
        public QUASARENAlertSeverity Severity 
        {          
        	get {
                QUASARENAlertSeverity result;
                if (Enum.TryParse<QUASARENAlertSeverity>(_severity, true, out result) && Enum.IsDefined(typeof(QUASARENAlertSeverity), result))
                {
                    return result;
                }
                else
                {
                    return QUASARENAlertSeverity.Undefined;
                }
        	}
        	set {
                _severity = value.ToString();
        	}
        }

        /// <summary>
        /// Human-readable description of the alert. 
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Description { get; set; }

        /// <summary>
        /// Object with details relating to the alert.  
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue=false)]
        public string Details { get; set; }        
    }
}
