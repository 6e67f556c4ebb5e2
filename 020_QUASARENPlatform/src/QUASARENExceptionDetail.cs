/*
 * Serializable error detail holding an error code, an extended code, a description, the reporting
 * node's host name and a timestamp.
 */
using System.Runtime.Serialization;
using System;
using System.Net;

namespace QUASAREN.Platform
{
    [DataContract]
    public class QUASARENExceptionDetail
    {
        [DataMember]
        public ExceptionErrorCode ErrorCode;
        [DataMember]
        public Int32 ExtendedErrorCode;
        [DataMember]
        public String Description;
        [DataMember]
        public String QUASARENNode;
        [DataMember]
        public DateTime TimeStamp;

        /// <summary>
        /// Stamps the local host name and the current UTC time and sets the extended code to 0.
        /// DataContractSerializer skips constructors, so received instances keep the sender's
        /// values.
        /// </summary>
        public QUASARENExceptionDetail()
        {
            this.QUASARENNode = Dns.GetHostName();
            this.TimeStamp = DateTime.UtcNow;
            this.ExtendedErrorCode = 0;
        }
    }
}
