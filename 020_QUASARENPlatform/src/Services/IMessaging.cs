/*
 * WCF Web HTTP contract for the calling user's messages: listing and counting them, sending one,
 * setting its acknowledged flag, and sending email.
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
	/// Defines the messaging service calls.
	/// </summary>
	[ServiceContract]
	public interface IMessaging
	{
		/// <summary>
		/// acked is an int query value here, so a request without it binds acked to 0.
		/// </summary>
		[OperationContract] 
		[Description("Retrieves a collection of messages for the calling user.")]
		[WebGet(UriTemplate="Messages?acked={acked}&skip={skip}&take={take}")]
		List<Objects.Message> GetMessages(
			int acked,
			int skip,
			int take);

        /// <summary>
        /// acked is a path segment and must be a string, unlike the int acked of GetMessages.
        /// </summary>
        [OperationContract]
        [Description("Retrieves the number of messages for the calling user.")]
        [WebGet(UriTemplate = "Messages/Count/{acked}")]
        int GetMessageCount(string acked);

		/// <summary>
		/// messageSendObject is read from the request body, and the call returns no content.
		/// </summary>
		[OperationContract] 
		[Description("Sends a message to the specified recipients.")]
        [WebInvoke(Method = "POST", UriTemplate = "Messages")]
		void SendMessage( MessageSendObject messageSendObject);

		/// <summary>
		/// Both values are path segments bound as strings, so setAck arrives as text.
		/// </summary>
		[OperationContract] 
		[Description("Updates the status of a specified message.")]
		[WebInvoke(Method = "PUT", UriTemplate="Message/{MessageUID}/{setAck}")]
		void UpdateMessage(
			string MessageUID,
			string setAck);

        /// <summary>
        /// emailSendObject comes from the body, and the int result is returned to the sender.
        /// </summary>
        [OperationContract]
        [Description("Sends an email to the specified recipients.")]
        [WebInvoke(Method = "POST", UriTemplate = "Email")]
        int SendEmail( EmailSendObject emailSendObject );

	}
}
