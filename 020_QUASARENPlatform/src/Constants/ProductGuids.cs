/*
 * Holds fixed product identifiers and maps a few of them to license types. Each property is
 * expression-bodied, so every read parses its string into a new Guid value. Guid is a value type
 * compared by value, so callers can use == and the casing of the hex text does not matter. Several
 * names return the same value: DMicMobile, DMicMobileServer and DMicMobileToolTray equal
 * PowerMicMobile, PowerMicMobileServer and PowerMicMobileTooltray, so a comparison cannot tell
 * those pairs apart. LicenseTypeFromProduct reads these properties to translate a product into the
 * matching LicenseTypeGuids value, or into Guid.Empty.
 */
using System;

namespace QUASAREN.Platform.Constants
{
	/// <summary>
	/// Constant Product Guids.
	/// </summary>
	public static class ProductGuids
	{
		/// <summary>Harmony Product Guid.</summary>
		public static Guid Harmony => new Guid("E48317B8-964E-4C10-BC72-4382748E3539");
		
		/// <summary>Dragon Medical Product Guid.</summary>
		public static Guid DragonMedical => new Guid("7CEADE5E-E98D-4AE7-A839-C3C4AA32162C");

		/// <summary>NMC Product Guid.</summary>
		public static Guid NormenexManagementConsole => new Guid("9D62C366-6F85-4C4C-9333-6FE21798D7F4");
		
		/// <summary>Streaming Speech SDK Product Guid.</summary>
		public static Guid StreamingSpeechSDK => new Guid("5766E812-0B77-4595-9A53-552142261862");

		/// <summary>DMMR Product Guid.</summary>
		public static Guid DMMR => new Guid("8600295D-463E-4B6C-B07B-F0A1839005E7");

		/// <summary>DME Product Guid.</summary>
		public static Guid DME => new Guid("B1E7B45E-5935-4df9-B1A8-A6317020D4EF");

		/// <summary>eScription Product Guid.</summary>
		public static Guid eScription => new Guid("4933EDAD-BEBD-4732-A242-27507D538DCA");

		/// <summary>Enterprise Speech Product Guid.</summary>
		public static Guid EnterpriseSpeech => new Guid("0CD5ECEF-3B3D-4DFF-856C-E87EB21DCCD5");

		/// <summary>Turbo Recorder Product Guid.</summary>
		public static Guid TurboRecorder => new Guid("E108F199-5EFC-42FE-9210-5A85222B1E3C");
		
		/// <summary>PS360 Product Guid.</summary>
		public static Guid PS360 => new Guid("E85446E9-BEA9-4E9D-9E28-1908B8465E15");

		/// <summary>Reporting Product Guid.</summary>
		public static Guid Reporting => new Guid("545E9505-7CF9-4AFD-92A2-AFA82AD2115B");

		/// <summary>CAPD Product Guid.</summary>
		public static Guid CAPD => new Guid("EC2D0B92-84D6-4F00-871C-91D36B1ADBA0");

		/// <summary>CLU Product Guid.</summary>
		public static Guid CLU => new Guid("6BC0825D-7620-481F-ADC3-21B0261FA381");

		/// <summary>EHRI Product Guid.</summary>
		public static Guid EHRI => new Guid("AEDEFDAF-B6C1-4887-999B-0585F3F12485");

		/// <summary>Normenex Management Server Product Guid.</summary>
		public static Guid NormenexManagementServer => new Guid("ADBF5E82-0A63-47ED-9B89-5CEDA9468C55");

		/// <summary>DragonVsync Product Guid.</summary>
		public static Guid MiniDragonVsync => new Guid("A6004378-9A17-4F9B-A01D-360EC9DD488D");

		/// <summary>QuantimCAC Product Guid.</summary>
		public static Guid QuantimCAC => new Guid("41FFD31B-9C03-45DB-A53F-209EBEED95FC");

		/// <summary>CloudMigrationTool Product Guid.</summary>
		public static Guid CloudMigrationTool => new Guid("48D86BFA-5611-41AC-8BF3-F6108A1CF488");

		/// <summary>PowerMicMobile Product Guid.</summary>
		public static Guid PowerMicMobile => new Guid("5AEE0B2C-5943-4D44-8F6F-B32143E2A51E");

		/// <summary>PowerMicMobileServer Product Guid.</summary>
		public static Guid PowerMicMobileServer => new Guid("8B2EC1EB-B061-4E4D-A270-12959C187BC2");

		/// <summary>PowerMicMobileTooltray Product Guid.</summary>
		public static Guid PowerMicMobileTooltray => new Guid("135C3F4A-4C0E-41C1-B826-4AF599F91D01");

		/// <summary>PowerMicMobileClientService Product Guid.</summary>
		public static Guid PowerMicMobileClientService => new Guid("6850DBCC-8253-4D14-8A70-E599CCDB6E1B");

		/// <summary>PowerMicVirtualAdapter Product Guid.</summary>
		public static Guid PowerMicVirtualAdapter => new Guid("7EA7C902-D5A5-4960-A135-C211DD4A6F4F");

		/// <summary>Messaging Product Guid.</summary>
		public static Guid Messaging => new Guid("94879CE3-71BD-4B4C-9F9F-7831BBC99940");

		/// <summary>QUASAREN Forwarder Product Guid.</summary>
		public static Guid QUASARENForwarder => new Guid("AC095C3E-A7CE-4B3C-8801-FB895E73EB3C");

		/// <summary>Profile Optimizer Product Guid.</summary>
		public static Guid ProfileOptimizer => new Guid("09F9095D-83EA-429F-8255-4925B5470AEB");

		/// <summary>Dragon Medical Mobile Product Guid.</summary>
		public static Guid DMicMobile => new Guid("5AEE0B2C-5943-4D44-8F6F-B32143E2A51E");										 

		/// <summary>Dragon Medical Mobile Server Product Guid.</summary>
		public static Guid DMicMobileServer => new Guid("8B2EC1EB-B061-4E4D-A270-12959C187BC2");										 

		/// <summary>Dragon Medical Mobile ToolTray Product Guid.</summary>
		public static Guid DMicMobileToolTray => new Guid("135C3F4A-4C0E-41C1-B826-4AF599F91D01");

		/// <summary>Dragon Medical Workflow Edition Product Guid.</summary>
		public static Guid DragonMedicalWorkflowEdition => new Guid("FF435E3D-231F-4E88-A99E-6F20A54F963A");

		/// <summary>Unity Product Guid.</summary>
		public static Guid Unity => new Guid("5DF6B1A2-2CE0-436B-A57E-7507A8644283");

		/// <summary>Digital River Guid.</summary>
		public static Guid DigitalRiver => new Guid("E56114F0-5E34-435E-882C-FD7E9C57F3D3"); 

		/// <summary>Local Authenticator Product Guid.</summary>
		public static Guid LocalAuthenticator => new Guid("5D553F81-A6FD-4C18-BEC4-442BE6EDBC20");

		/// <summary>Dragon Medical Advisor Product Guid.</summary>
		public static Guid DragonMedicalAdvisor => new Guid("F7E848C6-43F9-421A-BEC4-02E6579E7380");

		/// <summary>Search ICD10 Product Guid.</summary>
		public static Guid SearchICD10 => new Guid("B5DBDAFE-BC7B-46AF-A256-03A7EE200B87");

		/// <summary>CLU Remote Services Product Guid.</summary>
		public static Guid CLURemoteServices => new Guid("4EE16690-857C-4FD8-BEAC-EEBD9C463517");

		/// <summary>Log Analyzer Product Guid.</summary>
		public static Guid LogAnalyzer => new Guid("032A76EB-950D-4966-B803-A64F41778C73");

		/// <summary>eCommerce Product Guid.</summary>
		public static Guid eCommerce => new Guid("58582AF1-F0FF-4DB1-8A63-0D359CFD297B");

		/// <summary>eCommerce Web Portal Product Guid.</summary>
		public static Guid eCommercePortal => new Guid("0C44BC64-172E-4ABD-AF82-3E91F6AB2997");

		/// <summary>eCommerce Web Hook Receiver Guid.</summary>
		public static Guid eCommerceWebHookreceiver => new Guid("625FDB43-671B-4E44-BF12-4A96C911512C"); 

		/// <summary>Single Sign On Product Guid.</summary>
		public static Guid SingleSignOn => new Guid("E059FF00-877C-48C9-9BE9-25C7CB5A0F88"); 

		/// <summary>Dragon Medical Practice Edition Guid.</summary>
		public static Guid DragonMedicalPracticeEdition => new Guid("2A030F4F-4A51-498F-A245-5181F1297751");

		/// <summary>Dragon Medical Power Pack Product Guid.</summary>
		public static Guid DragonMedicalPowerPack => new Guid("4E47EFC5-9D16-4290-A0C7-EE7E82CBAA64");

		/// <summary>Dragon Medical Virtual Assistant Product Guid.</summary>
		public static Guid DragonMedicalVirtualAssistant => new Guid("008FFABD-6744-4859-AB65-A35F849699D0");
		
		/// <summary>QRA Product Guid.</summary>
		public static Guid QualityAndRiskAdjustment => new Guid("7F423BB7-0FCB-425E-93DC-34C91CE26768");

		/// <summary>mPower Product Guid.</summary>
		public static Guid mPower => new Guid("6CF16271-5DDE-4221-B045-FE6B89A7EF40");
		
		/// <summary>DSE Product Guid.</summary>
		public static Guid ClinicalDocumentationExcellence => new Guid("B716FB23-AFCD-481F-8C22-45A729EF8AEC");
		
		/// <summary>HDP Distributor API Product Guid.</summary>
		public static Guid NormenexHdpDistributorApi => new Guid("1AC70BB3-DA0C-4EE8-9EB8-22CBDC4FF817");

		/// <summary>Auditor Microservice Reader</summary>
		public static Guid AuditorMicroserviceReader => new Guid("03DB7550-D4FF-464D-8E32-BEDE360B83AD");

		/// <summary>Auditor Microservice Writer</summary>
		public static Guid AuditorMicroserviceWriter => new Guid("7AB1242A-1501-40C0-8103-6ED641D93464");

		/// <summary>Client Version Microservice Reader</summary>
		public static Guid ClientVersionMicroserviceReader => new Guid("105E25B6-E739-449A-A886-A1078651C209");

		/// <summary>Client Version Microservice Writer</summary>
		public static Guid ClientVersionMicroserviceWriter => new Guid("3EE4BB57-C9FD-4960-8540-BC4080385A45");
		
		/// <summary>Speech Usage Microservice Reader</summary>
		public static Guid SpeechUsageMicroserviceReader => new Guid("43F3C8F6-5D92-4E3C-9505-C721239D8372");

		/// <summary>Speech Usage Microservice Writer</summary>
		public static Guid SpeechUsageMicroserviceWriter => new Guid("79569EA5-1F11-47EA-873D-4AC72D0F9BD1");

		/// <summary>CentralAuthFederationTestWebApp Product Guid.</summary>
		public static Guid CentralAuthFederationTestWebApp => new Guid("82018B6A-3CCA-4F34-90BE-7DD797CE5DDD");
		
		/// <summary>License Usage Microservice Reader</summary>
		public static Guid LicenseUsageMicroserviceReader => new Guid("9332E2C5-7426-4E98-91A1-8CF4C950E0B7");

		/// <summary>License Usage Microservice Writer</summary>
		public static Guid LicenseUsageMicroserviceWriter => new Guid("E61265E1-5827-4555-BE5D-6087C1B320FF");

		/// <summary>Ambient Clinical Documentation Product Guid.</summary>
		public static Guid AmbientClinicalDocumentation => new Guid("1907EDB7-BA17-4AD7-8A49-AC9B9385DEB1");

		/// <summary>Health Reporting Web Application Guid.</summary>
		public static Guid HealthReportingWebApplication => new Guid("14898149-32CF-4E40-A25E-A60BCB39C2D8");
		
		/// <summary> Dragon Medical Server Guid. </summary>
		public static Guid DragonMedicalServer => new Guid("89758701-A84A-4F52-BE1C-2E495E9A8D5F");

		/// <summary> All Products Guid. </summary>
		public static Guid AllProducts => new Guid("E7CE5472-CFD3-41E9-A9CD-3A913FE76AB9");

		/// <summary> This method gets the license type for a given product. </summary>
		/// <param name="productGuid">The product guid.</param>
		/// <returns>The license type guid for the product if it exists else returns empty guid.</returns>
		public static Guid LicenseTypeFromProduct(Guid productGuid)
		{
			// Checks run top to bottom and the first match returns. Each comparison reads a
			// property that builds a fresh Guid. None of the products tested here share a value,
			// so the order changes only how many strings are parsed, not which result comes back.
			if (productGuid == DMMR)
			{
				// Here the license type has the same name as the product; for DME and the
				// management console further down, the names differ.
				return LicenseTypeGuids.DMMR;
			}
			
			// TurboRecorder maps one to one onto a license type of the same name.
			if (productGuid == TurboRecorder)
			{
				return LicenseTypeGuids.TurboRecorder;
			}

			// The product property is StreamingSpeechSDK but the license type read is
			// LicenseTypeGuids.StreamingSpeech, so a new mapping has to be looked up rather than
			// derived from the product name.
			if (productGuid == StreamingSpeechSDK)
			{
				return LicenseTypeGuids.StreamingSpeech;
			}

			// CAPD is matched only to return Guid.Empty, the same value as the final fallback. A
			// caller that receives Guid.Empty therefore cannot tell CAPD apart from a product that
			// has no mapping at all.
			if (productGuid == CAPD)
			{
				return Guid.Empty;
			}

			// CLU, like DMMR and TurboRecorder, maps onto the license type with the same name.
			if (productGuid == CLU)
			{
				return LicenseTypeGuids.CLU;
			}

			// Example: DME's string is written with lowercase hex ("4df9"), yet a Guid parsed from
			// the same digits in uppercase still equals it, because the comparison is on the
			// parsed value. Such a call returns LicenseTypeGuids.Author.
			if (productGuid == DME)
			{
				// DME is the only product here whose license type is named for a role (Author)
				// rather than for the product.
				return LicenseTypeGuids.Author;
			}

			// NormenexManagementConsole, whose summary names it NMC, maps to the NASAdministrator
			// license type.
			if (productGuid == NormenexManagementConsole)
			{
				return LicenseTypeGuids.NASAdministrator;
			}

			// Any other input falls through to Guid.Empty, including Guid.Empty itself,
			// AllProducts and every product not tested above. Callers that need a real license
			// type have to check for Guid.Empty.
			return Guid.Empty;
		}
	} // Class.
} // Namespace.
