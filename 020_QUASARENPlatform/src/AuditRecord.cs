/*
 * Plain class with no serialization attributes that holds one audit row: event id, logon, entry
 * date, two related objects each given by type, uid and name, six free-form strings, a facility,
 * the format string, and the acting user's login, names and organization.
 */
using System;

namespace QUASAREN.Platform
{
    public class AuditRecord
    {
        #region INTERNAL PROPERTIES
        public int uid {get; set;}
        public string logon {get; set;}
        public int eventid {get; set;}
        public int object1type {get; set;}
        public int object2type {get; set;}
        public int object1uid {get; set;}
        public int object2uid {get; set;}
        public string object1name {get; set;}
        public string object2name {get; set;}
        /// <summary>
        /// user and org are nullable, so a record can carry no user or no organization. Callers
        /// must check HasValue before reading Value.
        /// </summary>
        public Nullable<int> user {get; set;}
        public Nullable<int> org {get; set;}
        public DateTime dateentered {get; set;}
        public string string1 {get; set;}
        public string string2 {get; set;}
        public string string3 {get; set;}
        public string string4 {get; set;}
        public string string5 {get; set;}
        public string string6 {get; set;}
        public string facility { get; set; }
        public string formatstring { get; set; }
        public string UserOrganizationName {get; set;}
        public string UserFirstName {get; set;}
        public string UserLastName {get; set;}
        public string UserLogin {get; set;}
        #endregion
    }
}
