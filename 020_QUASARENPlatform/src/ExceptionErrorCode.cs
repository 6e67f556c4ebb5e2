/*
 * The kind of failure a QUASARENExceptionDetail reports; ExtendedErrorCode refines it.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract]
    public enum ExceptionErrorCode
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        InvalidArgument = 1,
        [EnumMember]
        NotAuthenticated = 2,
        [EnumMember]
        NotAuthorized = 3,
        [EnumMember]
        NotFound = 4,
        [EnumMember]
        Conflict = 5,
        [EnumMember]
        InternalError = 6
    }
}
