using System;
using QUASAREN.Platform.Objects;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.ComponentModel;

namespace QUASAREN.Platform
{
	/// <summary> This interface defines the QUASAREN Authentication Services version 2.0. </summary>
	[ServiceContract]
	public interface IAuthenticationV2
	{
		/// <summary> Validates the credentials passed in the authentication header of the request. </summary>
		/// <param name="location"> Location of user.</param>
		/// <param name="productGuid"> The product guid.</param>
		/// <param name="reliableReads"> Yes or no.</param>
		/// <param name="correlationId"> Correlation GUID for logging.</param>
		/// <param name="QUASARENCallerID"> QUASARENCaller requesting license</param>
		/// <param name="include"> What information to provide if not default</param>
		/// <param name="forceJWT"> Whether the client should get a JWT.</param>
		/// <returns>SessionInfo structure.</returns>
		[Description("Verifies that the credentials passed in the authentication header of the request are valid. Returns an error code for success/fail.")]
		[WebGet(UriTemplate = "ValidateCredentials?location={location}&productGuid={productGuid}&reliableReads={reliableReads}&correlationId={correlationId}&QUASARENCallerID={QUASARENCallerID}&include={include}&forceJWT={forceJWT}")]
		[OperationContract]
		SessionInfo ValidateCredentials(string location, string productGuid, string reliableReads, string correlationId, string QUASARENCallerID, string include, string forceJWT);

		/// <summary> Validates the central auth credentials. </summary>
		/// <param name="location"> Location of user.</param>
		/// <param name="productGuid"> The product guid.</param>
		/// <param name="reliableReads"> Yes or no.</param>
		/// <param name="correlationId">Correlation.</param>
		/// <param name="QUASARENCallerID">QUASARENCaller id.</param>
		/// <param name="include"> What information to provide if not default</param>
		/// <returns> The session information.</returns>
		[Description("Verifies that the token passed is valid and returns the QUASAREN session data.")]
		[WebGet(UriTemplate = "ValidateCentralAuth?location={location}&productGuid={productGuid}&reliableReads={reliableReads}&correlationId={correlationId}&QUASARENCallerID={QUASARENCallerID}&include={include}")]
		[OperationContract]
		SessionInfo ValidateCentralAuth(string location, string productGuid, string reliableReads, string correlationId, string QUASARENCallerID, string include);

		/// <summary>When supplied with validated credentials in the header, this change the password to the new password in the body.</summary>
		/// <param name="newPwd">The new pwd.</param>
		/// <returns>True/False</returns>
		[Description("Changes the password for the login passed in the authentication header of the request.")]
		[WebInvoke(UriTemplate = "ChangePassword", Method = "POST")]
		[OperationContract]
		bool ChangePassword(string newPwd);

		/// <summary>
		/// Gets the password reset key for the given login.
		/// </summary>
		/// <param name="quasarenLogin">The login name of the person who wants to change the password.</param>
		/// <param name="productName">This is the name of the product we should redirect them to.</param>
		[Description("Gets the password reset key. If a key has already been generated you can call this again to check the SMTP message status. On followup calls if users email changed SMTP message willbe resent.")]
		[WebGet(UriTemplate = "PasswordResetKey?quasarenLogin={quasarenLogin}&productName={productName}")]
		[OperationContract]
		void GetPasswordResetKey(string quasarenLogin, string productName);
		
		/// <summary> This validates the password reset key and makes the change to the given password. </summary>
		/// <param name="key"> The key. </param>
		/// <param name="newPwd"> The new pwd. </param>
		[Description("This validates that the password meets all of the password rules, and changes the password for the calling user.")]
		[WebInvoke(UriTemplate = "PasswordResetKey/{key}", Method = "POST")]
		[OperationContract]
		void PostPasswordResetKey(string key, string newPwd);

		/// <summary> Gets password rules for a password reset key.  </summary>
		/// <param name="key">The key. </param>
		/// <returns> The password rules.</returns>
		[Description("Gets the Password rules for an organization.")]
		[WebGet(UriTemplate = "PasswordRules/{key}")]
		[OperationContract]
		PasswordRules GetPasswordRulesByKey(string key);
		
		/// <summary> Gets password rules for a login name. </summary>
		/// <param name="quasarenLogin"> The login name to look up the rules for. </param>
		/// <returns> The password rules. </returns>
		[Description("Gets the Password rules for the organization of the user.")]
		[WebGet(UriTemplate = "PasswordRules?quasarenLogin={quasarenLogin}")]
		[OperationContract]
		PasswordRules GetPasswordRulesByLogin(string quasarenLogin);

		/// <summary>Initiates an email verification.</summary>
		/// <param name="email">The email address to be verified.</param>
		/// <param name="productGuid">The product guid.</param>
		[Description("Gets the Email Verification key. If a key has already been generated you can call this again to check the SMTP message status. On followup calls if email address changed SMTP message willbe resent.")]
		[WebGet(UriTemplate = "EmailVerificationKey?email={email}&productGuid={productGuid}")]
		[OperationContract]
		void GetEmailVerificationKey(string email, string productGuid);

		/// <summary>Completes an email verification.</summary>
		/// <param name="key">The email verification key.</param>
		[Description("This validates the email verification key and turn on flag in the QUASAREN system saying email was verfied.")]
		[WebInvoke(UriTemplate = "EmailVerificationKey/{key}", Method = "POST")]
		[OperationContract]
		void ValidateEmailVerificationKey(string key);
	} // Interface.
} // Namespace.
