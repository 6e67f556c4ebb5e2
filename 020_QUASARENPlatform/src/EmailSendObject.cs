/*
 * Holds the message body, the subject and a list of recipient addresses for one email. All three
 * are public fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    public class EmailSendObject : IExtensibleDataObject
    {
        #region INTERNAL PROPERTIES
        [DataMember]
        public string MessageText;
        [DataMember]
        public string SubjectText;
        /// <summary>
        /// RecipientEmails has no initializer, so it is null until a caller assigns a list.
        /// </summary>
        [DataMember]
        public List<string> RecipientEmails;
        #endregion
        #region PUBLIC PROPERTIES

        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData { get;  set; }

        #endregion
        #endregion
    }
}
