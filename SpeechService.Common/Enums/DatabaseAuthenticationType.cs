/*
 * How the service logs on to its database; only SqlServerAuthentication makes the validator
 * require UserName and Password.
 */
namespace SpeechService.Common.Enums
{
    public enum DatabaseAuthenticationType
    {
        WindowsAuthentication,
        SqlServerAuthentication
    }
}
