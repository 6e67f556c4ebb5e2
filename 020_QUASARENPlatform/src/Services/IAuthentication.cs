/*
 * WCF Web HTTP contract for checking a caller's credentials and changing their password. Both
 * calls take the login from the request's authentication header, not from a parameter.
 */
using System;
using System.ComponentModel;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using QUASAREN.Platform.Objects;

namespace QUASAREN.Platform.Services
{
	/// <summary>
	/// Defines the available calls for the Authentication service.
	/// </summary>
	[ServiceContract]
	public interface IAuthentication
	{
		/// <summary>
		/// All five inputs are query strings bound as text, so omitted ones arrive as null, and
		/// reliableReads and forceJWT are not converted to bool here.
		/// </summary>
		[OperationContract]
		[WebGet(UriTemplate = "ValidateCredentials?location={location}&productGuid={productGuid}&reliableReads={reliableReads}&correlationId={correlationId}&forceJWT={forceJWT}")]
		[Description("Verifies that the credentials passed in the authentication header of the request are valid. Returns an error code for success/fail.")]
		SessionInfo ValidateCredentials(
			string location,
			string productGuid,
			string reliableReads,
			string correlationId,
			string forceJWT);

		/// <summary>
		/// POST with a single non-URI parameter, so newPwd is read from the request body rather
		/// than the URI.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "ChangePassword", Method = "POST")]
		[Description("Changes the password for the login passed in the authentication header of the request.")]
		bool ChangePassword(string newPwd);
	}
}
