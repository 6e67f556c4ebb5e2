/*
 * WCF Web HTTP contract for usage reports by device and by license type. Each report is filtered
 * by organization and a time window and paged with skip and take.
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
	/// Interface definition for the Report service.
	/// </summary>
	[ServiceContract]
	public interface IReport
	{
		/// <summary>
		/// productGuid stays a string. timeBegin and timeEnd are parsed from the query into
		/// DateTime, so omitting them sends DateTime's default.
		/// </summary>
		[OperationContract]
		[Description("Retrieves a collection of DeviceUsageReport objects.")]
		[WebGet(UriTemplate = "DeviceUsage?organizationUID={organizationUID}&productGuid={productGuid}&timeBegin={timeBegin}&timeEnd={timeEnd}&skip={skip}&take={take}")]
		List<DeviceUsageReport> GetDeviceUsage(
			string organizationUID,
			string productGuid,
			DateTime timeBegin,
			DateTime timeEnd,
			int skip,
			int take);

		/// <summary>
		/// Uses the same LicenseUsage route name as IDiagnostics but with fewer filters.
		/// </summary>
		[OperationContract]
		[Description("Retrieves a collection of LicenseUsage objects.")]
		[WebGet(UriTemplate = "LicenseUsage?organizationUID={organizationUID}&licenseTypeGuid={licenseTypeGuid}&timeBegin={timeBegin}&timeEnd={timeEnd}&skip={skip}&take={take}")]
		List<LicenseUsage> GetLicenseUsage(
			string organizationUID,
			string licenseTypeGuid,
			DateTime timeBegin,
			DateTime timeEnd,
			int skip,
			int take);
	}
}
