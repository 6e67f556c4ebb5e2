/*
 * WCF Web HTTP contract for closing, refreshing and listing user sessions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using QUASAREN.Platform.Objects;


namespace QUASAREN.Platform
{
	/// <summary> 
	/// Defines the methods available to QUASAREN user session management.
	/// </summary>
	[ServiceContract] 
    public interface ISessionSvc
    {
        /// <summary>
        /// DELETE with the token in the query string. An omitted token binds as null, and the call
        /// returns no content.
        /// </summary>
        [OperationContract] 
        [Description("Closes the user session associated with the caller's session token.")]
        [WebInvoke(Method = "DELETE", UriTemplate = "Sessions?sessionToken={sessionToken}")]
        void CloseSession(string sessionToken);

        /// <summary>
        /// Takes no parameter because, per its description, the token used for the call itself is
        /// the one extended. The updated SessionInfo is returned.
        /// </summary>
        [OperationContract] 
        [Description("Updates the expiration time of the token used in the call.")]
        [WebGet(UriTemplate = "Refresh")]
        SessionInfo RefreshSession();

		/// <summary>
		/// All four filters are strings, so excludeExpiredSessions is text rather than bool, and
		/// omitted values arrive as null.
		/// </summary>
		[OperationContract]
		[Description("Returns a list of sessions")]
		[WebGet(UriTemplate = "Sessions?productGuid={productGuid}&excludeExpiredSessions={excludeExpiredSessions}&login={login}&location={location}")]
		List<SessionInfo> GetSessions(string productGuid, string excludeExpiredSessions, string login, string location);
    }  
}
