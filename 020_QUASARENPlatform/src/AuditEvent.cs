/*
 * Data contract for one audit event as it is shown to callers: who acted (login, names,
 * organization, logon), when it happened, the event id and its already formatted text. Unknown
 * members are kept in ExtensionData when the object is read and written back.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract]
    public class AuditEvent : IExtensibleDataObject
    {
        #region INTERNAL PROPERTIES
        [DataMember]
        public int UID {get; set;}
        [DataMember]
        public string UserLogin {get; set;}
        [DataMember]
        public DateTime EventDate {get; set;}
        /// <summary>
        /// UserLastName and UserFirstName are public fields rather than properties, but
        /// [DataMember] still serializes them.
        /// </summary>
        [DataMember]
        public string UserLastName;
        [DataMember]
        public string UserFirstName;
        [DataMember]
        public string FormattedEvent {get; set;}
        [DataMember]
        public string UserOrganizationName {get; set;}
        [DataMember]
        public string Logon {get; set;}
        [DataMember]
        public int EventId {get; set;}
        #endregion
        #region PUBLIC PROPERTIES
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
