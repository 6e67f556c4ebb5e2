using SpExec.Enterprise.ConfigurationRoot.Storage;
using System;
using static Zentevik.GALNENIA.SpeechExec.Trace;
using Zentevik.GALNENIA.SpeechExec.Core.Exceptions;
using SpExec.Enterprise.ConfigurationRoot.Properties;

namespace SpExec.Enterprise.ConfigurationRoot.Exceptions
{
    /// <summary>
    /// Another user is editing the Enterprise Configuration.
    /// The exception is transported from the Enterprise Configuration Root to the Enterprise Manager.
    /// The user of the Enterprise Manager is informed about the reason why editing is not possible.
    /// </summary>
    public class RepositoryLockedException : SpeechExecLocalizedException
    {
        //// Publicly accessible
        public LockData LockingData { get; set; }

        public RepositoryLockedException(LockData lockData)
            : base(
                String.Format(
                    "Currently another administrator is changing the Enterprise system configuration. UserName: {0}, Application: {1}, Workstation: {2}",
                    lockData.UserName,
                    lockData.Application,
                    lockData.Workstation),
                (lockData.Application == LockingType.Unknown) ?
                        String.Format(
                            Resources.TextRepositoryLockedByUnknownApplication,
                            lockData.UserName,
                            lockData.Workstation) :
                        String.Format(
                            Resources.TextRepositoryLockedByAnotherApplication,
                            lockData.UserName,
                            lockData.Application.LocalizedName(),
                            lockData.Workstation)
            )
        {
            LockingData = lockData;
        }     
    }
	
    /// <summary>
    /// EnterpriseConfiguratioRootExceptionBase is the top-level exception class of the Configuration Root exception hierarchy.
    /// The Configuration Root exception should always be a Configuration Root exception, not some other exception from somewhere else, (hence the root module naming convention)
    /// Application code that only deals with general Configuration Root exception and not specific Configuration Root exceptions further down the hierarchy can catch EnterpriseConfiguratioRootExceptionBase.
    /// </summary>
    //// every exception that is thrown from the Configuration Root Module should be a subclasss of this
    public class EnterpriseConfiguratioRootExceptionBase : SpeechExecLocalizedException
    {
        public EnterpriseConfiguratioRootExceptionBase(String message, String localizedMessage) : base(message, localizedMessage)
        {
            LogEnter("EnterpriseConfiguratioRootExceptionBase", "EnterpriseConfiguratioRootExceptionBase", "{0}, {1}", message, localizedMessage);
        }

        public EnterpriseConfiguratioRootExceptionBase(String message, String localizedMessage, Exception innerException)
            : base(message, localizedMessage, innerException)
        {
            LogEnter("EnterpriseConfiguratioRootExceptionBase", "EnterpriseConfiguratioRootExceptionBase", "{0}, {1}", message, localizedMessage);
        }

    }
}
