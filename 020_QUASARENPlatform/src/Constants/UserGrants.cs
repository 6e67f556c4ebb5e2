using System;

namespace QUASAREN.Platform.Constants
{
/// <summary>
    /// Well Known User Grants.
    /// These include SystemGrants and APIs.
    /// The actual rights come from the RightsConstants class.
    /// </summary>
    public static class UserGrants
    {
        /// <summary> Can Add update and delete all Organizations, Admin Groups and Users and access everything. </summary>
        public static Guid SuperUser = new Guid("E32714B0-24FB-45AB-AFE8-1A4ABBE07D64");

        /// <summary> Can add and see all Organizations, Admin Groups and Users but cannot delete or modify anything. </summary>
        public static Guid SuperUserReadOnly = new Guid("CAEA8179-8F40-468D-9847-C31557C46C6D");

        /// <summary> Can Add, Update, and Delete Organizations through out a Partners System. </summary>
        public static Guid ModifyAllOrganizations = new Guid("8D8561B1-DE69-4E71-B377-3FFEAA0592CA");

        /// <summary> Can Delete Organizations through out a Partners System. </summary>
        public static Guid DeleteAllOrganizations = new Guid("985D955E-8DE4-4BE8-8390-9884C45A535E");

        /// <summary> Can Edit All Sites through out a Partners System. </summary>
        public static Guid ModifySitesInAllOrganizations = new Guid("55E88D53-BFF1-4206-BC9C-1EE39B411AC6");

        /// <summary> Can Create All Sites through out a Partners System. </summary>
        public static Guid CreateSitesInAllOrganizations = new Guid("3E12EC64-5B77-4594-B5D7-292F370B12BB");

        /// <summary> Can Delete All Sites through out a Partners System. </summary>
        public static Guid DeleteSitesInAllOrganizations = new Guid("5F77C89A-74C8-4557-AAC4-435868544B08");
        
        /// <summary> Can Edit All Groups through out a Partners System. </summary>
        public static Guid ModifyGroupsInAllOrganizations = new Guid("40A4E053-03DC-4796-9B4C-5F4D9F0AA8C3");

        /// <summary> Can Create All Groups through out a Partners System. </summary>
        public static Guid CreateGroupsInAllOrganizations = new Guid("6EBE01B3-BFAB-4485-9240-B2853CAD20C5");

        /// <summary> Can Delete Groups through out a Partners System. </summary>
        public static Guid DeleteGroupsInAllOrganizations = new Guid("D44E54C1-3B22-4F37-BDBA-6F7DFC3C884A");

        /// <summary> Can Edit All Users through out a Partners System. </summary>
        public static Guid ModifyUsersInAllGroupsInAllOrganizations = new Guid("980CA062-4DEA-4B38-89E6-5328AFFB4294");

        /// <summary> Can Create All Users through out a Partners System. </summary>
        public static Guid CreateUsersInAllGroupsInAllOrganizations = new Guid("2F349C63-6AEF-488A-B317-2610172EB141");

        /// <summary> Can Delete Users through out a Partners System. </summary>
        public static Guid DeleteUsersInAllGroupsInAllOrganizations = new Guid("A6E08C72-2EB2-4F21-969D-1DBBF86507A7");

        /// <summary> Can Manage Org Tokens in all organizations </summary>
        public static Guid ManageOrganizationTokensInAllOrgs = new Guid("A4A9A59A-B56E-4605-9016-C762693EAC86");

        /// <summary> Can Manage Central Authentication in all organizations </summary>
        public static Guid ManageCentralAuthInAllOrganizations = new Guid("F41415B0-414C-4F54-828D-4E485A6C0C96");

        /// <summary> Can Manage Data Privacy Settings in all organizations </summary>
        public static Guid ModifyDataPrivacySettingsInAllOrganizations = new Guid("512D6019-E2AB-4AB0-9CD0-57B0F8D668EE");

        /// <summary> Can Manage Auto-Deprovisioning in all organizations </summary>
        public static Guid ManageUserDeprovisioningInAllOrganizations = new Guid("ED865353-5728-4C1F-8D86-AA9FAB9D1009");

        /// <summary> Can Add Organizations. </summary>
        public static Guid CreateOrganization = new Guid("48D0FA0B-F067-4537-838B-6DA31873ABD2");

        /// <summary> Can View Organizations. </summary>
        public static Guid ViewOrganization = new Guid("704B2DAE-3787-430B-8F32-938A0F4C806A");

        /// <summary> Can Edit An Organization Record. </summary>
        public static Guid ModifyOrganization = new Guid("AE900FF2-D579-4C92-9374-A6A72DF0DA6D");

        /// <summary> Can Delete An Organization. </summary>
        public static Guid DeleteOrganization = new Guid("E73463C9-4852-4DD6-9EDA-9BDF5185728D");

        /// <summary> Can CRUD the Organization's settings </summary>
        public static Guid ManageOrganizationTokens = new Guid("ADD12BC5-2E09-4FF6-9FAC-49FB4C57A680");

        /// <summary> Can Manage his or her organization's central authentication settings. </summary>
        public static Guid ManageCentralAuth = new Guid("F2B922B2-1711-4175-BBCD-CCB110AD49FE");

        /// <summary> Can Manage his or her organization's central authentication request signing certificate. </summary>
        public static Guid ManageRequestSigningCertificate = new Guid("FA604621-F7F5-49F0-8614-9FEA9F334AE4");

        /// <summary> Can manage User Deprovisioning </summary>
        public static Guid ManageUserDeprovisioning = new Guid("F25FA33B-700D-4F9C-9B7D-0E9779FF4F0F");

        /// <summary> Can Add Sites. </summary>
        public static Guid CreateSite = new Guid("337822FD-84E2-4364-9E5A-E32448EB11DA");

        /// <summary> Can Edit Global Sites. </summary>
        public static Guid ModifySite = new Guid("A4ED47A1-FB66-4425-9AD9-A3CBE4AA4405");

        /// <summary> Can View Global Sites. </summary>
        public static Guid ViewSite = new Guid("8B4A3184-428D-469B-B2F3-1CAB2A2885CE");

        /// <summary> Can Delete A Global Site. </summary>
        public static Guid DeleteSite = new Guid("C024DFE9-5F72-461C-9025-280F7D1B0B29");

        /// <summary> Can View All Sites In His or Her Organization. </summary>
        public static Guid ViewAllSitesInOrg = new Guid("2B754B55-7BCB-40F6-AD3F-E93A26731EE7");

        /// <summary> Can Edit All Sites In His or Her Organization. </summary>
        public static Guid ModifyAllSitesInOrg = new Guid("EEE022D3-7999-4CDF-AA6F-8CED567B5DCE");

        /// <summary> Can Delete All Sites In His or Her Organization. </summary>
        public static Guid DeleteAllSitesInOrg = new Guid("783A4995-8C36-4BD6-B7B8-EF8E2111900E");
    
        /// <summary> Can Add Groups. </summary>
        public static Guid CreateGroup = new Guid("202E9FD5-6671-4192-96FE-34FA6ED245F1");

        /// <summary> Can Add Groups Into Sites Inside His or Her Organization. </summary>
        public static Guid CreateGroupsInOrg = new Guid("71F65C36-033F-4C9F-8A6F-473D154A80FE");

        /// <summary> Can Edit Groups. </summary>
        public static Guid ModifyGroup = new Guid("520F79A5-38F9-4704-B6D2-4AA20CCAAEB1");

        /// <summary> Can View Groups. </summary>
        public static Guid ViewGroup = new Guid("9D570D39-7CD9-4AB5-9BF5-6205C538E2C5");

        /// <summary> Can Delete A Group. </summary>
        public static Guid DeleteGroup = new Guid("3C54CD23-9D62-4E96-88E4-29D11A0FB1A1");

        /// <summary> Can View All Groups In His or Her Organization. </summary>
        public static Guid ViewAllGroupsInOrg = new Guid("3610460B-51CE-454A-89D3-C94F37D96968");

        /// <summary> Can Edit All Groups In His or Her Organization. </summary>
        public static Guid ModifyAllGroupsInOrg = new Guid("127EF936-4477-4F3F-BD4E-D23E5B8FAEB2");

        /// <summary> Can Delete All Groups In His or Her Organization. </summary>
        public static Guid DeleteAllGroupsInOrg = new Guid("C75229C0-46DD-4E82-9BC3-6D331DCF4C95");

        /// <summary> Can Add Users. </summary>
        public static Guid CreateUser = new Guid("F30BCF7B-074F-4739-A91F-4068D740F568");

        /// <summary> Can Edit Users. </summary>
        public static Guid ModifyUser = new Guid("02C846ED-9864-4675-8BC7-2E0F3ED9E484");

        /// <summary> Can Delete A User. </summary>
        public static Guid DeleteUser = new Guid("2D96F9CD-F1E5-45F0-A7C1-5CBC8DD9B199");

        /// <summary> Can Add Users In All Groups. </summary>
        public static Guid CreateUserInAllGroups = new Guid("7E60E4F1-4D23-475D-9C6E-D680105B79D4");

        /// <summary> Can Edit Users In All Groups. </summary>
        public static Guid ModifyUserInAllGroups = new Guid("F9AD36FF-4E47-42AA-AB7F-30EF07DA9744");

        /// <summary> Can Delete A User In All Groups. </summary>
        public static Guid DeleteUserInAllGroups = new Guid("7A03C657-A38B-49AF-88CC-D91CBB8DBB09");

        /// <summary> Can Edit NMSG's System Settings. This is for NMSG only. For 3rd party Settings use ManageOrganizationTokens instead.  </summary>
        public static Guid ModifySystemSettings = new Guid("A595D8A9-B16A-45B4-A73E-81411065A35A");

        /// <summary> Can View NMSG's System Settings. This is for NMSG only. For 3rd party Settings use ManageOrganizationTokens instead.  </summary>
        public static Guid ViewSystemSettings = new Guid("C6314E83-2C88-41FE-BBFA-0A974CEF4FE3");

        /// <summary> Can View NMSG's ASP.NET Server Logs.  </summary>
        public static Guid QUASARENServerLogs = new Guid("ED8C1AA5-E305-4E6F-9712-635154C4C550");

        /// <summary> Can Manage Partners </summary>
        public static Guid ManagePartners = new Guid("7D41E2F2-BDA9-4611-85BA-6E6DEAAC94B9");
        
        /// <summary> Indicates the organization is a partner and receives an email when a license expires </summary>
        public static Guid IsAPartner = new Guid("59A1434D-0621-4BB4-A0E5-BA203610CB73");

        /// <summary> Indicates the organization receives an email when a license expires </summary>
        public static Guid LicenseExpirationAlertReceive = new Guid("784C5650-D638-418C-8263-3B7637543A99");

        /// <summary> Indicates the organization has API Access to call the License Issuing APIs </summary>
        public static Guid LicenseKeyCreationAPI = new Guid("163F052A-A3FC-4453-BE45-BDD30B016C0D");

        /// <summary> Can change password for the logins in their org. </summary>
        public static Guid AdminChangePassword = new Guid("E05830F4-1061-4708-B685-AA1B5137FDEA");

        /// <summary> Can change password for the logins in their org. </summary>
        public static Guid AdminChangePasswordInOrg = new Guid("A7DE3898-9F04-4582-B639-326B489C4111");

        /// <summary> Can change password for the logins in all orgs. </summary>
        public static Guid AdminChangePasswordInAllOrgs = new Guid("D9F49DAE-6BC7-4BAD-898A-212885340035");
                        
        /// <summary> Indicates the organization has a 'service account' login that can access and change database. </summary>
        public static Guid PHIAccess = new Guid("A8E73404-3357-40D0-BC6E-DF9C73AAA36F");
        
        /// <summary> Indicates the user has permission to run the Cloud Migration Tool (CMT) for their own organization. </summary>
        public static Guid RunCloudMigrationTool = new Guid("D89E582D-3FDC-411A-80FE-809DD79A53D1");

        /// <summary> Indicates the user has permission to run the Cloud Migration Tool (CMT) for any organization. </summary>
        public static Guid RunCloudMigrationToolInAllOrganizations = new Guid("39A4F36B-8B35-4540-A5E7-170296ACB3D3");

        /// <summary> Can Delete Licenses In All Organizations</summary>
        public static Guid DeleteLicensesInAllOrganizations = new Guid("B2127993-E5C6-4114-BF4B-5B04912B59D1");

        /// <summary> Gives a user access to GetNHID API calls </summary>
        public static Guid ManageNHID = new Guid("63C9231D-1133-4C6D-AD83-DA60008A25B6");
    } // Class.
} // Namespace.
