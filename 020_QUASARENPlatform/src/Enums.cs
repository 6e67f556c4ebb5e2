/*
 * Enums for the status and kind of loadable components and for where logs are stored.
 * LoadableStatus maps Down to 0, so an unassigned status reads as Down. LogStorageEnum likewise
 * defaults to Database.
 */
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace QUASAREN.Platform
{
	/// <summary>
    /// Defines the valid statuses for a given Loadable object.
    /// </summary>
    public enum LoadableStatus : int
    {
        /// <summary>
        /// The service associated with this loadable is not responding.
        /// </summary>
        Down = 0,

        /// <summary>
        /// The service associated with this loadable is responding with a 200 when pinged.
        /// </summary>
        Up = 1
    }

    /// <summary>
    /// Defines the valid Loadable types in the QUASAREN system.
    /// </summary>
    public enum LoadableType : int
    {
        /// <summary>
        /// This is a platform service tag.
        /// </summary>
        PlatformService = 1,

        /// <summary>
        /// This is an application Service tag.
        /// </summary>
        ApplicationService = 2,

        /// <summary>
        /// LoadableType starts at 1, so an integer 0 still converts to this type without error but
        /// matches no named member.
        /// </summary>
        AuthenticationProvider = 3,

        HIMDataConnector = 4
    }

    /// <summary>
    /// Defines the permitted log storage modalities. 
    /// </summary>
    public enum LogStorageEnum : int
    {
        /// <summary>
        /// Logs are saved in the database.
        /// </summary>
        Database = 0,
        /// <summary>
        /// Logs are stored in the filestore.
        /// </summary>
        Filestore = 1
    }
}
