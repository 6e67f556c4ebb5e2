/*
 * Holds fixed Guid identifiers for named license types as static getter-only properties, so code
 * can test a license type value with Guid equality instead of repeating literal strings. Each
 * getter parses its own literal on every read and keeps no state, so the properties are
 * independent and can be read in any order. Hex digits appear in both lower and upper case, and
 * the Guid parser treats the two alike.
 */
using System;

namespace QUASAREN.Platform.Constants
{
    /// <summary>
    /// The class is static and holds no fields or constructor, only getters, so it needs no setup
    /// and none of its values can be changed at run time.
    /// </summary>
    public static class LicenseTypeGuids
    {
        /// <summary>
        /// The =&gt; body makes this a getter that runs new Guid(string) on every read instead of
        /// storing the value once. Two reads give equal values, but each read parses the
        /// 36-character text again, so read the property once into a local when it is checked
        /// inside a loop.
        /// </summary>
        public static Guid Author             => new Guid("acc22faf-3183-4ba7-bbad-3a0380ae1a68");
        public static Guid NASAdministrator   => new Guid("d9ce4a1e-a0c7-4dfc-a6ae-4eb5d964a14d");
        public static Guid NonPhysicianAuthor => new Guid("6654de3f-2d28-4172-8b3c-c1aa44121e70");
        /// <summary>
        /// From here on, the literals use upper-case hex. Parsing ignores case, so this value
        /// equals one parsed from the lower-case form. Guid.ToString() writes lower case, though,
        /// so an ordinal string comparison of ToString() with this literal text would not match;
        /// compare these values as Guid.
        /// </summary>
        public static Guid StreamingSpeech    => new Guid("61185477-1D51-4005-B38B-15F684FEB0BF");
        public static Guid DMMR               => new Guid("38C51B7B-84E1-4340-8A28-91296A32AB74");
        public static Guid CAPD               => new Guid("674115F5-A951-4987-A551-26237C3BD146");
        public static Guid CLU                => new Guid("ECFF908F-20FF-47F2-9F99-2068683EA61D");
        public static Guid TurboRecorder      => new Guid("80664F44-CABA-4ACD-8DE2-30A027FADEEA");
        public static Guid QuantimCAC         => new Guid("989BE20C-587C-4D18-A6D1-84767DECCC1D");
        public static Guid DMicMobile         => new Guid("B46123E9-B90B-4FDA-B2A3-D7C0459FAD7A");
        public static Guid DragonMedicalWorkflowEdition => new Guid("239E7BD3-1A05-483F-90B3-9E9C7F48C63F");
        public static Guid CaptureServicesForMobile     => new Guid("7227C96A-EC09-48D3-8409-68D7F248245B");
        public static Guid CaptureServicesForDesktop    => new Guid("BEA373FC-72F2-473D-AEE8-583A1D1A1A8F");
        public static Guid PhysicianQualityReportingSystem => new Guid("DF98429D-7EF1-4E11-AB5B-14FE58B2B98D");
        public static Guid ClinicalGuidelines => new Guid("799016BF-366D-4E47-81BA-BDB5009F3A16");
        /// <summary>
        /// These four lettered variants are separate identifiers, and no relation between them
        /// follows from their values, so each one must be tested on its own.
        /// </summary>
        public static Guid DragonCorporateEditionTypeA => new Guid("DCD39C48-56E2-4B21-BF63-4E3E02FADE5F");
        public static Guid DragonCorporateEditionTypeB => new Guid("F9DC2B47-FA75-4831-A969-089777F2D17B");
        public static Guid DragonCorporateEditionTypeC => new Guid("15EF51A2-0403-49BB-A509-3C488B4C4508");
        public static Guid DragonCorporateEditionTypeD => new Guid("F23401A8-D424-46EB-8103-297C4E0693EC");
        public static Guid DragonMedicalAdvisor => new Guid("F36D0980-31AE-405D-8480-A74EFCB6A8D3");
        public static Guid DragonMedicalAdvisorUK => new Guid("F8B6649D-6D7F-475A-BFF9-9A425379BF4A");
        public static Guid SearchICD => new Guid("A83F6BDC-EF6F-43AC-924F-3E1F7841717E");
        public static Guid DPISubscriptionLegal => new Guid("597F490F-CBC6-4297-93AB-10362FE189AF");
        public static Guid DragonLawEnforcement => new Guid("4847823E-10FE-4291-ACE1-28D130376316");
        public static Guid DragonNaturallySpeakingF => new Guid("54B1095A-0B9B-4F9C-A26E-7E4BF91D8C03");
        public static Guid DragonNaturallySpeakingG => new Guid("78246B69-6C31-45D0-8F6D-A44B171EE167");
        public static Guid CLUAdminServices => new Guid("874ADCB6-9487-4DF2-B733-FA743B0714AA");
        public static Guid CLUPurgeServices => new Guid("C6FBC53B-990D-452F-9805-96157C72AE55");
        public static Guid HCCContentPack => new Guid("66D2A163-1C86-44E1-BE0D-91503F4CEE1B");
        public static Guid OrthopedicContentPack => new Guid("1D092FC7-8A42-4DAF-B359-E957C0F91D83");
        public static Guid InpatientRehabContentPack => new Guid("2D1D4DAD-F8D1-4DE2-98B0-78AAD6337B6E");
        public static Guid QualityIndicatorContentPack => new Guid("200632D1-B5FD-4239-B9D0-6ADDFA02466D");
        /// <summary>
        /// Because parsing happens inside each getter, a malformed literal here would throw
        /// FormatException only when this property is read. Reading any other property would still
        /// work, so a bad value could go unnoticed until code reads it.
        /// </summary>
        public static Guid CAPDContentPackE => new Guid("9D3B46F1-BE70-49BF-81CF-6151E56E52BF");
        public static Guid CodeExtractor => new Guid("3A15771C-4159-431D-8E00-576924CD688A");
        public static Guid ClinicalStrategyContentPack => new Guid("19B1662E-1626-4B15-9FB0-13A290A3365A");
        public static Guid EDGuidanceContentPack => new Guid("FCB6303A-3EEF-44F8-AD12-117BFC4D9564");
        public static Guid CAPDContentPackI => new Guid("09A25DB7-A8E6-4D1B-A397-355C6DFA3B1B");
        public static Guid CAPDContentPackJ => new Guid("6604BC42-8B9B-442D-9A70-1EEF590DFA33");
        public static Guid DragonMedicalPracticeEdition => new Guid("49E91683-E828-4873-9F2E-542FBD183313");
        public static Guid DragonMedicalPracticeEditionA => new Guid("6ECDD374-9B1C-40E4-8775-690B04CD3DE0");
        public static Guid DragonMedicalPracticeEditionB => new Guid("2BCC031B-A394-4603-BD76-7D5C5059D129");
        public static Guid DragonMedicalPowerPack => new Guid("D4C63135-8021-4C12-A561-43018940AE0D");
        public static Guid DragonMedicalVirtualAssistantPhysician => new Guid("64AF18DE-AC2D-4263-98AD-35DF2EFFF1BC");
        public static Guid DragonMedicalVirtualAssistantNursePA => new Guid("9EB4D2B6-9CBB-456A-91DF-B43CD872861A");
        public static Guid DragonMedicalVirtualAssistantAdministrator => new Guid("36485905-D334-49FC-83B6-C7CEB8E95E1C");
        public static Guid QualityAndRiskAdjustment => new Guid("53321D07-F1CC-48BA-ADD8-558B94FFACDA");
        public static Guid mPower => new Guid("0932B4C2-FEDF-4F2D-895A-DD8EC84A19DF");
        /// <summary>
        /// Each level has an Edit identifier and a View identifier with unrelated values, so a
        /// check that accepts either one for a level must compare against both.
        /// </summary>
        public static Guid CDELevel1Edit => new Guid("C98E99D3-E930-4354-9EC9-E84ED7E53B5E");
        public static Guid CDELevel1View => new Guid("0AB2B0FF-889E-4267-AC77-60DBD22F0751");
        public static Guid CDELevel2Edit => new Guid("5B857F98-F82A-46FA-839A-7E0A60EC10F8");
        public static Guid CDELevel2View => new Guid("9A8337EA-D78F-4CA8-B97C-E07813573A4C");
        public static Guid CDELevel3Edit => new Guid("6349F011-154E-43ED-BE12-806FB70C3E68");
        public static Guid CDELevel3View => new Guid("B4926301-27D2-42A9-A53B-C4A921BC934E");
        public static Guid CDELevel4Edit => new Guid("255FB3AC-ABE3-4D63-9013-5A8EE349F7F3");
        public static Guid CDELevel4View => new Guid("75F5754E-137E-4006-887D-488B3D782A16");
        public static Guid CDEOneEdit => new Guid("91000762-4824-4587-93F5-4DBB5B87FAEF");
        public static Guid CDEOneView => new Guid("D98D7D7C-D6EA-4439-907D-7C7A0C0004B9");
        public static Guid CDETriageEdit => new Guid("92B7E854-DE8C-41FC-8596-FBA21EA8C089");
        public static Guid CDETriageView => new Guid("6A008FFD-179C-4A97-A575-12763BBAD408");
        public static Guid CDEClinicalPerformanceAnalytics => new Guid("EDC52AAA-96FB-4E73-B2AF-11178C96B54E");
        public static Guid CDEPediatricsPSIContent => new Guid("AEDC8C0D-C243-4508-88C3-196A530933A5");
        public static Guid CDEPH1 => new Guid("E4EA8992-401C-4850-919A-F101863E9B77");
        public static Guid CDEPH2 => new Guid("BFB4C8A8-ECEB-4F3C-9ECC-82AA36594FC1");
        public static Guid CDEPH3 => new Guid("50B8F108-83FF-46A4-8376-7D9D5FC0607F");
        public static Guid CDEPH4 => new Guid("D0454F0D-81E3-4DAA-8779-31721A709093");
        public static Guid CDEInsights => new Guid("3DF5EBF1-EE4E-4D5F-B9F3-D0244F49BC9E");
        public static Guid ClinicalEvidenceContentPack => new Guid("C2F9862E-4A43-4AD9-8115-F58BB8865B06");
        public static Guid OncologyContentPack => new Guid("67A161FA-BB8F-4442-91BC-E42E8E35F054");
        public static Guid PediatricContentPack => new Guid("C03E41C7-69B4-4DC2-B213-49AB20CF58FF");
        public static Guid AmbientClinicalDocumentation => new Guid("162B4470-FAA2-4C4E-AE20-5027CC19C908");
        public static Guid CDEOnePOE => new Guid("BCD7EAB3-1A89-440C-AF7A-AF7A6EC40152");

        /// <summary>
        /// Adding or reordering properties has no effect on existing values, since each value is
        /// reached by its name. Changing a literal, however, gives a different Guid that no longer
        /// equals any value produced from the old text.
        /// </summary>
        public static Guid HCCGuidanceApixioContentPack => new Guid("0FBAD303-2FDB-4B29-818F-56DEA692FC9A");

        /// <summary>
        /// new Guid(string) also accepts the braced, parenthesised and plain 32-digit forms, but
        /// every literal here uses the hyphenated 8-4-4-4-12 form. Keeping that form makes a
        /// repeated value easy to find with a text search.
        /// </summary>
        public static Guid HCCGuidanceTalixContentPack => new Guid("978A4A78-E7AD-42C1-A038-8ECEBF7864A3");
    }
}
