/*
 * Contract with a single credential check that reads the caller's credentials from the request's
 * authentication header.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using QUASAREN.Platform.Objects;

namespace QUASAREN.Platform
{
	/// <summary>
	/// Interface definition for the TrustedAuthentication Service
	/// </summary>
	[ServiceContract]
	public interface ITrustedAuthentication
    {
		/// <summary>
		/// Shares the ValidateCredentials route name with IAuthentication but takes include where
		/// that one takes reliableReads. Both take forceJWT as a string and return SessionInfo.
		/// </summary>
		[OperationContract]
		[WebGet(UriTemplate = "ValidateCredentials?location={location}&productGuid={productGuid}&correlationId={correlationId}&include={include}&forceJWT={forceJWT}")]
		[Description("Verifies that the credentials passed in the authentication header of the request are valid. Returns an error code for success/fail.")]
		SessionInfo ValidateCredentials(
			string location,
			string productGuid,
			string correlationId,
			string include,
			string forceJWT);
    }
}
