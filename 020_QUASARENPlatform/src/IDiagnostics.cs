/*
 * Declares the WCF Web HTTP contract for diagnostics: client and server logs, audit events and
 * their per-locale framework text, client version and device reports, license usage, node info,
 * verbose logging, SMTP tests, organization and user moves, and alerts. Log files never travel
 * through these calls. Posts refer to a transfer id, and download requests return a
 * FileDownloadInfo whose xferGuid is then passed to the chunk calls of ITransfer. Query operations
 * share a skip/take pair. Every query-string value binds to its parameter by name, so an omitted
 * one arrives as null, 0 or DateTime's default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using QUASAREN.Platform;
using QUASAREN.Platform.Objects;

namespace QUASAREN.Platform
{
	/// <summary>
	/// Interface definition for the Diagnostics Service
	/// </summary>
	[ServiceContract]
	public interface IDiagnostics
	{
		/// <summary>
		/// No template variable names clientLog, so it is read from the request body, and the Guid
		/// comes back in the response body.
		/// </summary>
		[OperationContract]
		[Description( "Saves the client log referred to with the passed xferGuid to the QUASAREN database." )]
		[WebInvoke( UriTemplate = "ClientLogs", Method = "POST" )]
		Guid PostClientLog( ClientLogPost clientLog );

		/// <summary>
		/// The timeBegin and timeEnd values are converted from query text into DateTime before the
		/// method runs, so a malformed time fails the request. skip and take are plain ints, so
		/// leaving both out sends 0 for each.
		/// </summary>
		[OperationContract]
		[Description( "Gets a collection of client logs that match the specified criteria.\n" +
			"Parammeter x = hdkjhdfks\n" +
			"Some other param.\n" +
			"return value help." )]
		[WebGet( UriTemplate = "ClientLogs?userLogin={userLogin}&organizationUID={organizationUID}&timeBegin={timeBegin}&timeEnd={timeEnd}&productGuid={productGuid}&skip={skip}&take={take}" )]
		List<ClientLogInfo> GetClientLogs(
			string userLogin,
			string organizationUID,
			DateTime timeBegin,
			DateTime timeEnd,
			string productGuid,
			int skip,
			int take
		);

		/// <summary>
		/// logGuid is a path segment, and UriTemplate path variables must be strings. The xferGuid
		/// in the returned info is what ITransfer.GetFileSize and DownloadFileChunk take.
		/// </summary>
		[OperationContract]
		[Description( "Returns data about the log to be downloaded.  The included xferGuid can be used to get the actual file using the TransferSvc." )]
		[WebGet( UriTemplate = "ClientLogs/{logGuid}" )]
		FileDownloadInfo RequestClientLogDownload( string logGuid );

		/// <summary>
		/// ServerLogs serves three operations. POST with a serverLog body selects this one, PUT
		/// selects StoreCurrentServerLog, and GET with a query selects GetServerLogs.
		/// </summary>
		[OperationContract]
		[Description( "Saves the server log referred to with the passed xferGuid to the QUASAREN database." )]
		[WebInvoke( Method = "POST", UriTemplate = "ServerLogs" )]
		Guid PostServerLog( ServerLogPost serverLog );

		/// <summary>
		/// Takes no input and has no body parameter. Only the PUT verb separates it from
		/// PostServerLog on the same route, and it returns a list of ints.
		/// </summary>
		[OperationContract]
		[Description( "Tells the QUASAREN Server to post its current log data to a new server log." )]
		[WebInvoke( Method = "PUT", UriTemplate = "ServerLogs" )]
		List<int> StoreCurrentServerLog();

		/// <summary>
		/// type and taskId stay strings, so any text reaches the implementation unparsed. Only the
		/// two times are converted to DateTime.
		/// </summary>
		[OperationContract]
		[Description( "Gets a collection of server logs that match the specified criteria." )]
		[WebGet( UriTemplate = "ServerLogs?timeBegin={timeBegin}&timeEnd={timeEnd}&productGuid={productGuid}&organizationUID={organizationUID}&type={type}&taskId={taskId}&skip={skip}&take={take}" )]
		List<ServerLogInfo> GetServerLogs(
			DateTime timeBegin,
			DateTime timeEnd,
			string productGuid,
			string organizationUID,
			string type,
			string taskId,
			int skip,
			int take
		);

		/// <summary>
		/// windowHours is declared as a string, not a number, so it arrives as raw text. Unlike its
		/// siblings, this query has no skip or take.
		/// </summary>
		[OperationContract]
		[Description( "Gets a collection of server logs that match the specified criteria.  This flavor uses an absolute event time and a window of uncertainty." )]
		[WebGet( UriTemplate = "ServerLogsByEvent?eventTime={eventTime}&windowHours={windowHours}&productGuid={productGuid}&organizationUID={organizationUID}&type={type}" )]
		List<ServerLogInfo> GetServerLogsByEventTime(
			DateTime eventTime,
			string windowHours,
			string productGuid,
			string organizationUID,
			string type
		);

		/// <summary>
		/// Paged with skip and take like GetServerLogs, but anchored on an existing logGuid instead
		/// of a time range.
		/// </summary>
		[OperationContract]
		[Description( "Gets a collection of server logs that match the specified criteria.  This flavor is used to get logs newer than the one referenced by the logGuid parameter." )]
		[WebGet( UriTemplate = "ServerLogsByGuid?logGuid={logGuid}&productGuid={productGuid}&organizationUID={organizationUID}&type={type}&skip={skip}&take={take}" )]
		List<ServerLogInfo> GetServerLogsByGuid(
			string logGuid,
			string productGuid,
			string organizationUID,
			string type,
			int skip,
			int take
		);

		/// <summary>
		/// Server-log counterpart of RequestClientLogDownload. The extra path segment keeps it
		/// apart from the ServerLogs POST, PUT and GET above.
		/// </summary>
		[OperationContract]
		[Description( "Returns data about the log to be downloaded.  The included xferGuid can be used to get the actual file using the TransferSvc." )]
		[WebGet( UriTemplate = "ServerLogs/{logGuid}" )]
		FileDownloadInfo RequestServerLogDownload( string logGuid );

		/// <summary>
		/// eventIds is a single query value, so a set of ids arrives as one string. utcBegin and
		/// utcEnd are the only values converted from text.
		/// </summary>
		[OperationContract]
		[Description( "Returns a collection of events that have occurred on the QUASAREN system." )]
		[WebGet( UriTemplate = "AuditEvents?eventIds={eventIds}&utcBegin={utcBegin}&utcEnd={utcEnd}&organizationUID={organizationUID}&userLogin={userLogin}&langTag={langTag}&skip={skip}&take={take}" )]
		List<AuditEvent> GetAuditEvents(
			string eventIds,
			DateTime utcBegin,
			DateTime utcEnd,
			string organizationUID,
			string userLogin,
			string langTag,
			int skip,
			int take
		);

		/// <summary>
		/// Void POST. auditEventPost is the body, and a successful call returns no content.
		/// </summary>
		[OperationContract]
		[Description( "Inserts an audit event object." )]
		[WebInvoke( Method = "POST", UriTemplate = "AuditEvent" )]
		void InsertAuditEvent( AuditEventPost auditEventPost );

		/// <summary>
		/// from and to are strings here, unlike the DateTime bounds of the other queries, so they
		/// are passed through as text with locale.
		/// </summary>
		[OperationContract]
		[Description( "Returns a collection of audit framework elements." )]
		[WebGet( UriTemplate = "AuditFramework?locale={locale}&from={from}&to={to}&skip={skip}&take={take}" )]
		List<AuditFramework> GetAuditFrameWork(
			string locale,
			string from,
			string to,
			int skip,
			int take
		);

		/// <summary>
		/// eventId is an int query value, so a request without it binds eventId to 0.
		/// </summary>
		[OperationContract]
		[Description( "Returns a single audit framework element." )]
		[WebGet( UriTemplate = "AuditFrameworkSingle?eventId={eventId}&locale={locale}" )]
		AuditFramework GetSingleAuditFrameWork(
			int eventId,
			string locale
		);

		/// <summary>
		/// Per its description, the same POST both inserts and updates, and an int is returned to
		/// the caller.
		/// </summary>
		[OperationContract]
		[Description( "Inserts or updates an AuditFramework object." )]
		[WebInvoke( Method = "POST", UriTemplate = "AuditFramework" )]
		int InsertAuditFramework( AuditFrameworkPost auditFrameworkPost );

		/// <summary>
		/// The whole ClientVersionInformationPost comes from the body. The GetDevices description
		/// says these submissions are what it lists.
		/// </summary>
		[OperationContract]
		[Description( "Inserts a ClientVersionInformation object." )]
		[WebInvoke( Method = "POST", UriTemplate = "ClientVersionInformation" )]
		int InsertClientVersionInformation( ClientVersionInformationPost clientVersionInformationPost );

		/// <summary>
		/// This operation has no Description attribute, so it gets no help text. mostRecentOnly is
		/// a string flag, and the result is typed IEnumerable rather than List.
		/// </summary>
		[OperationContract]
		[WebGet( UriTemplate = "ClientVersionInformation?startDate={startDate}&endDate={endDate}&organizationUID={organizationUID}&productGuid={productGuid}&login={login}&mostRecentOnly={mostRecentOnly}&skip={skip}&take={take}" )]
		IEnumerable<ClientVersionInformationInfo> GetClientVersionInformation(
			DateTime startDate,
			DateTime endDate,
			string organizationUID,
			string productGuid,
			string login,
			string mostRecentOnly,
			int skip,
			int take );

		/// <summary>
		/// Takes no user or organization filter. Per its description, the calling user is implied.
		/// </summary>
		[OperationContract]
		[Description( "Returns a collection of unique devices that have been submitted by the ClientVersionInformation call for the calling user." )]
		[WebGet( UriTemplate = "Devices?productGuid={productGuid}&skip={skip}&take={take}" )]
		List<String> GetDevices(
			string productGuid,
			int skip,
			int take
		);

		/// <summary>
		/// Returns the same List&lt;LicenseUsage&gt; as IReport.GetLicenseUsage but adds siteUID,
		/// groupUID and partnerUID filters.
		/// </summary>
		[OperationContract]
		[Description( "Returns a collection of data that describes current license usage in QUASAREN." )]
		[WebGet( UriTemplate = "LicenseUsage?organizationUID={organizationUID}&licenseTypeGuid={licenseTypeGuid}&siteUID={siteUID}&groupUID={groupUID}&partnerUID={partnerUID}&timeBegin={timeBegin}&timeEnd={timeEnd}&skip={skip}&take={take}" )]
		List<LicenseUsage> GetLicenseUsageReport(
			DateTime timeBegin,
			DateTime timeEnd,
			string organizationUID,
			string licenseTypeGuid,
			string siteUID,
			string groupUID,
			string partnerUID,
			int skip,
			int take
		);

		/// <summary>
		/// Parameterless GET, so any query string on the request is ignored by binding.
		/// </summary>
		[OperationContract]
		[Description( "Returns a collection of data that describes current nodes in QUASAREN." )]
		[WebGet( UriTemplate = "QUASARENNodeInfo" )]
		List<QUASARENNodeInfo> GetQUASARENNodeInfo();

		/// <summary>
		/// enableVerbose is a path segment, so it arrives as text such as "true" and is not
		/// converted to bool here.
		/// </summary>
		[OperationContract]
		[Description( "Used to turn verbose logging on/off for a QUASAREN server (covers all nodes)." )]
		[WebInvoke( Method = "PUT", UriTemplate = "VerboseLogging/{enableVerbose}" )]
		void SetVerboseLogging( string enableVerbose );

		/// <summary>
		/// All nine SMTP values travel as text in the POST body, wrapped by name, so the password
		/// stays out of the URL. port and the two flags are not converted to numbers or booleans at
		/// this layer.
		/// </summary>
		[OperationContract]
		[Description("Creates and sends a test SMTP mail message using the specified settings.")]
		[WebInvoke(Method = "POST", UriTemplate = "TestSMTPSettings", BodyStyle = WebMessageBodyStyle.WrappedRequest)]
		void TestSMTPSettings(string host, string port, string enableSSL, string useDefaultCreds, string credUsername, string credPassword, string defaultFromAccount, string to, string from);

        /// <summary>
        /// migrateOrganizationData is the body, and the int result is returned to the caller.
        /// </summary>
        [OperationContract]
        [Description("Initialize the Organization Migration Process.")]
        [WebInvoke(Method = "POST", UriTemplate = "MigrateOrganization")]
        int MigrateOrganization(MigrateOrganizationData migrateOrganizationData);

		[OperationContract]
		[Description("Initialize the Organization Import Process.")]
		[WebInvoke(Method = "POST", UriTemplate = "ImportOrganization")]
		int ImportOrganization(ImportOrganizationData importOrganizationData);

		/// <summary>
		/// This call and UsersMigration take the same MoveUsersData body. This one returns nothing,
		/// and UsersMigration returns a DateTime.
		/// </summary>
		[OperationContract]
        [Description("Initialize the process to generate report before moving users from one organization to another.")]
        [WebInvoke(Method = "POST", UriTemplate = "PreUserMigrationReport")]
        void PreUserMigrationReport(MoveUsersData moveUsersData);

        [OperationContract]
        [Description("Initialize the process to move users from one organization to another ")]
        [WebInvoke(Method = "POST", UriTemplate = "UsersMigration")]
        DateTime UsersMigration(MoveUsersData moveUsersData);

        /// <summary>
        /// The template lists the variables in a different order from the signature, which is
        /// harmless because binding is by name. severity stays a string, so it is not converted to
        /// QUASARENAlertSeverity here.
        /// </summary>
        [OperationContract]
        [Description("Returns a collection of QUASAREN Alert events.")]
        [WebGet(UriTemplate = "QUASARENAlerts?eventIds={eventIds}&utcBegin={utcBegin}&utcEnd={utcEnd}&organizationUID={organizationUID}&userLogin={userLogin}&severity={severity}&deviceName={deviceName}&productGuid={productGuid}&exactMatch={exactMatch}&correlationId={correlationId}&apiCorrelation={apiCorrelation}&skip={skip}&take={take}")]
        List<QUASARENAlert> GetQUASARENAlerts(
            DateTime utcBegin,
            DateTime utcEnd,
            string severity,
            string eventIds,
            string organizationUID,
            string userLogin,
            string deviceName,
            string exactMatch,
            string productGuid,
            string correlationId,
			string apiCorrelation,
            int skip,
            int take
        );

        /// <summary>
        /// Uses the same QUASARENAlerts route as the GET above. POST with quasarenAlert as the body
        /// selects this insert.
        /// </summary>
        [OperationContract]
        [Description("Inserts an audit event object.")]
        [WebInvoke(Method = "POST", UriTemplate = "QUASARENAlerts")]
        void InsertQUASARENAlert(QUASARENAlertPost quasarenAlert);
    }
}
