/*
 * Names the Guid identifiers of privileges as public static fields. Each field is parsed once from
 * its literal when the type is initialised and is then read from storage, unlike the license-type
 * getters, which parse on every read. The first block mixes report and management entries, and
 * later blocks add product-management, report and analytics entries. Two later fields reuse values
 * held by earlier ones, so each such pair of names gives the same result in any Guid comparison.
 */
using System;

namespace QUASAREN.Platform.Constants
{
    /// <summary>
    /// The class has only field initializers and no static constructor, so the runtime may run all
    /// the initializers at any point before the first field is read. If any literal failed to
    /// parse, initialisation would throw TypeInitializationException, and every later read of any
    /// field in the class would throw as well, so one bad entry breaks them all.
    /// </summary>
    public static class PrivilegeIds
    {
        /// <summary>
        /// The entries from here through ReportBlankReport are declared in ascending order of the
        /// last group of their Guid text (093E…, 0C70…, 1035… up to FC73…). The order affects no
        /// value, and the entries after that block do not follow it.
        /// </summary>
        public static Guid ReportDictatioBacklogReport = new Guid("1DACEBE0-7F36-4D76-A9AD-093EABE75E7F");
        public static Guid ReportSufficientEvidenceDxDocumentedSummary = new Guid("F07D4A9D-79DF-4C50-AF55-0C7036F65E2D");
        public static Guid ReportFocusInvoiceReport = new Guid("B3D9F245-FB05-4768-A520-1035F2CCE48E");
        public static Guid ReportDailyLineFluxReport = new Guid("AE33ABDC-2AA5-4D31-A725-14CD40093A3F");
        /// <summary>
        /// Guid equality compares the 128-bit value, not the reference or the text, so a Guid
        /// parsed elsewhere from the same digits, in either case, equals this field.
        /// </summary>
        public static Guid ViewAuditEntries = new Guid("D92296E3-0F92-494B-81EA-198548A85FAD");
        public static Guid ReportDictationSummaryReport = new Guid("26006A63-BB77-4A3B-BA7D-1B2ED1B7C5B4");
        public static Guid ManageLicenses = new Guid("F184F0E5-1048-468F-A0F2-1C16844DB79D");
        public static Guid ManageClusters = new Guid("F941C40E-025D-4AAF-9DF7-1CCFD96AB40B");
        public static Guid ReportSpeechProductivityReport = new Guid("93289E84-F36C-40F4-AC59-1F099C6E05E3");
        public static Guid ViewTrends = new Guid("10E3B1DC-7E0B-4213-B1DB-1FEFD9635204");
        public static Guid ReportLowOrModerateEvidenceClarificationDetail = new Guid("769A05B8-A117-442E-947B-24F602C69961");
        public static Guid ProductManageSpeechAnywhere = new Guid("D78837C7-6575-417D-97C0-2EBA5AB84EAC");
        public static Guid ReportPLMLCReport = new Guid("E947735C-EB0C-4C9C-B1D8-329929CF8426");
        public static Guid ManageSites = new Guid("B2CBF2C5-6293-41C3-9603-36C986D7D371");
        public static Guid ManageGroups = new Guid("90B6FAF3-D48C-4BA4-8163-3A57A8501BC6");
        public static Guid ProductManageCLU = new Guid("50FF20B7-A21B-43C8-9659-3E5ED8C080B0");
        public static Guid ReportCompleteClarificationDetails = new Guid("45BC0BA6-326C-433D-97D7-3EE70A6D80F3");
        public static Guid ViewDMNELogFiles = new Guid("B43B8FDA-4C39-4284-BFD2-3F602A058158");
        public static Guid ReportDictBLeSReport = new Guid("8B12F8F4-FE73-4B72-87BA-4F6371F12552");
        public static Guid ReportInsufficientEvidenceDxSummary = new Guid("62BFD51B-9ED6-4810-A0A9-4FBB31C059EF");
        public static Guid ManageOrganizations = new Guid("C114169F-8F1A-4C7E-BD81-51986073CD57");
        public static Guid ReportAdminTranscoMagic = new Guid("1B24775A-8B71-4884-8AAD-55D61BB1ED98");
        public static Guid ReportQABacklogReport = new Guid("8A7F86C6-C590-47F4-B837-5AF644D31057");
        public static Guid ReporteScriptionUserGuide = new Guid("4D74269A-F291-45D3-80FC-5B37EECE32B9");
        public static Guid ManagePartner = new Guid("6485297F-7B00-40FC-B703-61E3B3CB84B6");
        public static Guid ReportEWSSummaryReport = new Guid("870EBC16-12F8-487E-8B0D-63021300A81E");
        public static Guid ReportAdminSubscriptionAdministration = new Guid("47A34AC5-D195-44A4-8A8F-6621CCECEB85");
        public static Guid ReportHealthcareTransactionalReport = new Guid("6530B522-DA9C-4FA7-AAC1-6A8B30EF7727");
        public static Guid ReportTranscriptionSummaryReport = new Guid("F8A2032D-5515-45C8-8964-7402FF0DFC5F");
        public static Guid ProductManageCAPD = new Guid("AC9D3E67-A220-430A-9C25-769D4662F5BC");
        public static Guid ReportMTPayReport = new Guid("C66A1D5E-60B0-4A63-9316-7FCEFE6EC7E0");
        public static Guid ProductManageDragonMedical = new Guid("CE22C7B4-17D3-4810-8C8C-86538EFEA5AA");
        public static Guid SendMessage = new Guid("84129DF6-D582-4640-8B0D-890DC163087A");
        public static Guid ReportTATReport = new Guid("613E3053-9FB1-4322-AC71-957FAC523E1F");
        public static Guid ReportInvoiceReport = new Guid("1DF98AAD-350E-47E3-B4BF-95C998DE231B");
        public static Guid ReportAdminMTCollection = new Guid("4C026016-AD6F-4801-A9A5-965C6AB19070");
        public static Guid ReportSpeechProviderReport = new Guid("C0DF6ED4-CEE5-46D7-ADA3-982CD497706C");
        public static Guid ReportAdminMTPayGroup = new Guid("7EC7BBF9-CD6C-4803-B87B-99E4E80F162A");
        public static Guid ManageProductUpdates = new Guid("FC34B2A9-29C2-48DE-8FF6-9AC8C14D1205");
        /// <summary>
        /// A field further down in this class declares this same value again, so a check against
        /// either field also matches the other. Editing only one of the two literals would make
        /// them different identifiers.
        /// </summary>
        public static Guid ProductManageTR = new Guid("2FC829B8-C1C4-44B9-BE44-9D81FE9AE070");
        public static Guid ReportProviderListReport = new Guid("6B25D70F-EE07-4778-94F7-A2F878A06663");
        public static Guid ReportTranscoInvoiceReport = new Guid("95C54AC6-17B5-404E-9FF1-A32663564E7D");
        public static Guid ProductManageQUASAREN = new Guid("A3832096-7879-4269-96C8-AB6F22A87E00");
        /// <summary>
        /// A later field in this class also repeats this value, so the two names compare equal.
        /// </summary>
        public static Guid ProductManagePS360 = new Guid("447D9BBA-9D2A-4AFE-B3B4-ACF893F92086");
        public static Guid ReportAdminWorktypeAllocation = new Guid("F2A262C1-FC12-4E2A-9481-B207AB1FEE0A");
        public static Guid SelfService = new Guid("C80DDBAD-FE94-4040-B121-B31AD0534543");
        public static Guid ReportDESSUserGuide = new Guid("1C425C7C-9776-4598-A84E-B3BA69360EFC");
        public static Guid ProductManageDragonCorporate = new Guid("C63B08AD-A675-49F3-B59B-B3E0BB9D968E");
        public static Guid ProductManageReporting = new Guid("259AA08C-0717-4DB0-86AF-C29217FFF616");
        public static Guid ReportClarificationSummary = new Guid("F6AC8D7C-4000-437E-ACFF-C4644C0291B8");
        public static Guid ProductManageDMMR = new Guid("9F12A613-F2B8-49DA-978F-CF18D9C1E178");

        public static Guid ReportSTATReport = new Guid("84A22CA4-5163-4A7D-A71D-DEAE449A145A");
        public static Guid ReportAdminReasonCodeAssignment = new Guid("2EA650D5-375B-4DCF-8435-E2A856967593");
        public static Guid ReportAdminEmployeeProfile = new Guid("5CA48170-85F0-4D51-9EE0-E9165E62EA61");
        public static Guid ManageProfileOptimizer = new Guid("AB9F6B17-A39E-403A-AFAE-EEC91CA64CF7");
        public static Guid ReportClarificationDetailsPhysician = new Guid("AE15EC83-6CCE-4363-AC97-F19B9B68E8DB");
        public static Guid ViewServerLogs = new Guid("378A8EEC-227A-4CC3-B46E-F4A7CD2669AD");

        public static Guid ReportBlankReport = new Guid("DF891E0B-93F4-423B-A540-FC738F549C75");

        /// <summary>
        /// From here on, entries no longer follow the ascending order of the block above.
        /// </summary>
        public static Guid ReportQAReport = new Guid("8E612F65-D7C9-4917-B064-853317F377EE");
        public static Guid ProductManageDorado = new Guid("AC40F9CC-1457-4D16-9FB6-1F2A524861C1");

        /// <summary>
        /// These three literals use lower-case hex. The parser ignores case, so they are read the
        /// same way as the upper-case literals, and Guid.ToString() prints every field in this
        /// class in lower case, however its literal is written.
        /// </summary>
        public static Guid ReportAdminTATRule = new Guid("965725b0-07d0-4215-bbe1-fa047f55ed4d");
        public static Guid ReportAdminCustomerAdditionalInfo = new Guid("17194953-d063-4871-a57b-a254a9756af8");
        public static Guid ReporteSservletCredential = new Guid("544bba3d-bfe4-4c40-b359-d165ca75731b");

        public static Guid ProductManageSoD = new Guid("61497a6d-152c-40db-9568-332edffd823e");

        public static Guid ManageNHIDApps = new Guid("3C12DB9B-E862-4DB6-B982-BF39DA021A80");

        public static Guid ProductManageECommerce = new Guid("710DDE2B-17BA-4F0F-9DB2-62EDC564151C");
        public static Guid ManageNMCEssentials = new Guid("C6535EBA-4B88-42F0-A2EF-1C97BBEDD698");

        /// <summary>
        /// This field has the same value as ProductManageTR above, so the two fields are equal and
        /// either name gives the same result in a comparison.
        /// </summary>
        public static Guid ProductManageTurboRecorder = new Guid("2FC829B8-C1C4-44B9-BE44-9D81FE9AE070");
        /// <summary>
        /// This field repeats the value of the field declared right after ProductManageQUASAREN,
        /// so, as with the previous field, the two names compare equal.
        /// </summary>
        public static Guid ProductManageProductPS360 = new Guid("447D9BBA-9D2A-4AFE-B3B4-ACF893F92086");

        public static Guid ProductManageCaptureServices = new Guid("39A03EE2-AD53-41E1-AF6F-A64B3EB7DFF1");
        public static Guid ProductMangePowerMicMobil = new Guid("82BE7893-ADD3-4C5B-A154-2EAE69361F45");

        public static Guid ProductManage360WorkflowEdition = new Guid("DA8E8EC9-3463-475E-AD84-1C59AA1D059B");

        public static Guid ProductManageDragonMedicalAdvisor = new Guid("DFAC0925-326D-49FA-B2CE-F6E89FEB0B90");
        public static Guid ReportDMAOpportunityReport = new Guid("CB96AE07-B10E-42BE-BD54-1D590DB34AC4");
        public static Guid ReportProspectOpportunityReport = new Guid("1F089F43-A9B3-432A-A505-9882C932C2A3");
        public static Guid ReportDMAUsageReport = new Guid("793D4D73-C360-41CA-B733-34D39F14932B");

        public static Guid ProductManageDragonMedicalPowerPack = new Guid("C8567708-B5A6-46F7-82D7-BAEA0C221E32");
        public static Guid ProductManageDragonMedicalPracticeEdition = new Guid("90392B92-CF79-4A1C-A645-84064A4933A5");
        public static Guid ProductManageDragonMedicalVirtualAssistant = new Guid("A0A72FBB-84AD-4DB7-AC48-75674513FDDD");
        public static Guid ProductManageQualityAndRiskAdjustment = new Guid("D3EAFFC7-9BB0-49B9-A4F2-28F8A44EAC73");
        public static Guid ProductManageMPower = new Guid("3F8D8B0D-D886-40BE-984C-0A624825EAD9");
        public static Guid ProductManageClinicalDocumentationExcellence = new Guid("F5316AF5-8183-4891-A47B-A2BCA14EC2DF");

        /// <summary>
        /// ViewAnalytics and the more specific analytics identifiers below are all different
        /// values, so a comparison against one of them never matches another.
        /// </summary>
        public static Guid ViewAnalytics = new Guid("F8582B07-C03B-4848-8923-7860225F2F7F");
        public static Guid AnalyticsDMO = new Guid("7BF79198-19B0-441B-A963-C594F3022EB1");
        public static Guid AnalyticsDMOAndTranscription = new Guid("3461AB80-D052-43A2-873D-F67D6AFA4770");
        public static Guid ViewAnalyticsDMAUsageAndAdoption = new Guid("8D8FE1E1-C934-4680-943A-0BBDECCD3451");
        public static Guid ViewAnalyticsDMAInternalExecutive = new Guid("6728B98F-6415-4A08-A878-B6DEC7CEF75E");
        public static Guid ViewAnalyticsDMODocumentationInsights = new Guid("A0AFD398-C086-4123-82CB-2F9089AC4CE1");
        public static Guid ViewAnalyticsDragonMedicalAdvisorRestricted = new Guid("B2846C56-A122-46C2-9B4A-DCC34EF56A64");
        public static Guid ViewAnalyticsDragonMedicalOneExecutiveDashboard = new Guid("C179934D-9388-4377-93D3-D073D48DA4C2");
        /// <summary>
        /// New entries can go anywhere in the class, since order affects no value. Each literal
        /// must parse, because a single bad one stops the whole type from initialising, and reusing
        /// a value already declared above makes the two names equal.
        /// </summary>
        public static Guid ProductManageAmbientClinicalDocumentation = new Guid("02288066-37E3-4F87-B936-8A294B22181B");
    }
}
