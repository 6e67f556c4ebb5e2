/*
 * WCF Web HTTP contract for server status, product redirects, the list of loadables and a liveness
 * check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using QUASAREN.Platform.Objects;

namespace QUASAREN.Platform.Services
{
	/// <summary>
	/// Defines the QUASAREN service configuration calls.
	/// </summary>
	[ServiceContract]
	public interface IConfiguration
	{
		/// <summary>
		/// Parameterless GET. Per its description, it also reports the server time in
		/// PlatformStatus.
		/// </summary>
		[OperationContract]
		[Description( "Checks server status and returns time." )]
		[WebGet( UriTemplate = "Status" )]
		PlatformStatus Status();

		/// <summary>
		/// Both values are path segments, so each must be present for a request to match this
		/// template.
		/// </summary>
		[OperationContract]
		[Description( "Returns a configured redirect string for the specified product." )]
		[WebGet( UriTemplate = "Redirects/{institutionCode}/{productGuid}" )]
		string GetRedirect(
			string institutionCode,
			string productGuid );
		
		/// <summary>
		/// Same result as GetRedirect, but keyed by an auth token in the path instead of an
		/// institution code.
		/// </summary>
		[OperationContract]
		[Description( "Returns a configured redirect string for the specified product." )]
		[WebGet( UriTemplate = "RedirectsByToken/{authToken}/{productGuid}" )]
		string GetRedirectByToken(
			string authToken,
			string productGuid );
		/// <summary>
		/// Parameterless GET returning every LoadableInfo.
		/// </summary>
		[OperationContract]
		[Description( "Gets a collection of loadables." )]
		[WebGet( UriTemplate = "Loadables" )]
		List<LoadableInfo> GetLoadables();

		/// <summary>
		/// Returns void, so the answer is carried only by the HTTP status, which its description
		/// says is OK when the service and the named components are available. The suppression
		/// covers CA1062 for the components argument.
		/// </summary>
		[OperationContract]
		[Description( "Allows for the checking on server software availability.  Returns HttpOk if the service and the included component are available." )]
		[WebGet( UriTemplate = "IsAlive?components={components}" )]
		[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The parameter is passthrough and an unknown.  Hard to perform appropriate validation." )]
		void IsAlive(
			string components );
	}
}
