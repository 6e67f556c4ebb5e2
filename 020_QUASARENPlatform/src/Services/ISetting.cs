/*
 * WCF Web HTTP contract for named settings and the SMTP configuration. A single setting uses one
 * Settings/{level}/{name} route: GET reads it, POST saves it and DELETE removes it. level is plain
 * text and objectId comes from the query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using QUASAREN.Platform.Objects;
using QUASAREN.Platform.SecureSettings;

namespace QUASAREN.Platform.Services
{
	/// <summary>
	/// Defines the service interface for setting management.
	/// </summary>
	[ServiceContract]
	public interface ISetting
	{
		/// <summary>
		/// The template puts level before name while the signature puts name first. Binding is by
		/// variable name, so the order doesn't matter.
		/// </summary>
		[OperationContract]
		[Description("Retrieve a setting object.")]
		[WebGet(UriTemplate = "Settings/{level}/{name}?objectId={objectId}&include={include}")]
		Setting GetSetting(
			String name,
			String level,
			String objectId,
			String include);

		/// <summary>
		/// names is one query value, so several names arrive together as a single string.
		/// </summary>
		[OperationContract] 
		[Description("Returns a collection of settings.")]
		[WebGet(UriTemplate="MultipleSettings/{level}?names={names}&objectId={objectId}&include={include}")]
		List<Setting> GetSettings(
			String level,
			String names,
			String objectId,
			String include);

		/// <summary>
		/// Parameterless GET returning the SecureSettings.SMTPSettings type.
		/// </summary>
		[OperationContract] 
		[Description("Returns the SMTP settings.")]
		[WebGet(UriTemplate="SMTPSettings")]
		Platform.SecureSettings.SMTPSettings GetSMTPSettings();

		/// <summary>
		/// SMTPSettingsDto is read from the request body, and a string comes back.
		/// </summary>
		[OperationContract]
		[Description("Update (or create) an SMTP setting object.")]
		[WebInvoke(Method="POST", UriTemplate="SMTPSettings")]
		String SaveSMTPSettings(SMTPSettingsPost SMTPSettingsDto);

		/// <summary>
		/// settingData is the only parameter not named in the template, so it is bound from the
		/// request body.
		/// </summary>
		[OperationContract]
		[Description("Update (or create) a setting object.")]
		[WebInvoke(Method="POST", UriTemplate="Settings/{level}/{name}?objectId={objectId}")]
		String SaveSetting(
			String name,
			String settingData,
			String level,
			String objectId);

		/// <summary>
		/// Same route as GetSetting and SaveSetting, and only the DELETE verb selects this call.
		/// </summary>
		[OperationContract]
		[Description("Deletes an existing setting object.")]
		[WebInvoke(Method="DELETE", UriTemplate="Settings/{level}/{name}?objectId={objectId}")]
		void DeleteSetting(
			String name,
			String level,
			String objectId);
	}
}
