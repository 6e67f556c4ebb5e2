/*
 * Declares the WCF REST contract for the QUASAREN user-management service, covering
 * deprovisioning, provisioning, tokens, credentials, organizations, sites, users, groups,
 * licensing, grants, privileges, scheduling and data privacy. Each operation pairs an HTTP verb
 * with a URI template. Path variables arrive as strings, query variables are converted to the
 * parameter's declared type, and a parameter named in neither comes from the request body. Several
 * resources reuse one template and are told apart only by verb, so a route's meaning depends on
 * both its path and its method.
 */
using QUASAREN.Platform.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace QUASAREN.Platform.Services
{
    /// <summary>
    /// Because every operation sets a UriTemplate, renaming a C# method leaves the wire contract
    /// unchanged. Editing a template, a query key or a verb does change it, and clients built
    /// against the old route break.
    /// </summary>
    [ServiceContract]
    public interface IUserManagement
    {
        #region UserDeprovising

        /// <summary>
        /// organizationUID is a path segment, so it has to be a string. skip and take are query
        /// values converted to int, and an omitted one binds as 0 instead of causing an error.
        /// </summary>
        [Description("Retrieves the collection of users for an org that have been marked for deprovisioning")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/{organizationUID}/deprovisioning/users/pending?skip={skip}&take={take}")]
        IEnumerable<UserDeprovisioningGet> GetUsersPendingDeprovisioning(string organizationUID, int skip, int take);

        /// <summary>
        /// userUIDs appears nowhere in the template, so WCF reads it from the POST body. With the
        /// default bare body style there can be only one such parameter.
        /// </summary>
        [Description("Cancels a list of users from being deprovisioned")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Organizations/{organizationUID}/deprovisioning/users/cancel")]
        IEnumerable<int> CancelUsersDeprovisioning(string organizationUID, IEnumerable<int> userUIDs);

        /// <summary>
        /// Takes the same body binding as the cancel call. The two routes differ only in their
        /// final literal segment, so a wrong path silently performs the opposite action.
        /// </summary>
        [Description("Confirms a list of users for deprovisioning")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Organizations/{organizationUID}/deprovisioning/users/confirm")]
        IEnumerable<int> ConfirmUsersDeprovisioning(string organizationUID, IEnumerable<int> userUIDs);

        /// <summary>
        /// POST, DELETE and GET on this configuration template are dispatched by verb alone. The
        /// setting object is the single non-template parameter and is read from the body.
        /// </summary>
        [Description("Creates an org configuration for deprovisioning")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Organizations/{organizationUID}/deprovisioning/configuration")]
        void UpdateOrgDeprovisionSetting(string organizationUID, OrganizationUserDeprovisioningConfiguration setting);


        /// <summary>
        /// Needs no body; the organization is identified entirely by the path.
        /// </summary>
        [Description("Deletes an organization's configuration for deprovisioning")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Organizations/{organizationUID}/deprovisioning/configuration")]
        void DeleteOrgDeprovisionSetting(string organizationUID);

        /// <summary>
        /// Returns the same configuration type that the POST on this template accepts as its body.
        /// </summary>
        [Description("Gets an organization's configuration for deprovisioning")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/{organizationUID}/deprovisioning/configuration")]
        OrganizationUserDeprovisioningConfiguration GetOrgDeprovisionSetting(string organizationUID);


        #endregion

        #region AutoProvisionings

        /// <summary>
        /// organizationUID and productGuid are string query values, so an omitted one arrives as
        /// null. skip and take bind as 0 when left out.
        /// </summary>
        [Description("Retrieves the auto-provisioning data for an Organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "AutoProvisionings?organizationUID={organizationUID}&productGuid={productGuid}&skip={skip}&take={take}")]
        List<AutoProvisioning> GetAutoProvisionings(string organizationUID,
            string productGuid,
            int skip, int take);


        /// <summary>
        /// The route carries no identifier, so everything needed comes from the
        /// AutoProvisioningPost body.
        /// </summary>
        [Description("Inserts the auto-provisioning data for an Organization.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AutoProvisionings")]
        int InsertAutoProvisioning(AutoProvisioningPost ap);

        /// <summary>
        /// The template variable and the parameter share the name AutoProvisioningUID. The body
        /// uses the separate Put type rather than the Post type used for inserts.
        /// </summary>
        [Description("Updates the auto-provisioning data for an Organization.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "AutoProvisionings/{AutoProvisioningUID}")]
        void UpdateAutoProvisioning(string AutoProvisioningUID, AutoProvisioningPut ap);

        /// <summary>
        /// DELETE with the UID in the path and no body.
        /// </summary>
        [Description("Deletes the auto-provisioning data for an Organization.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "AutoProvisionings/{AutoProvisioningUID}")]
        void DeleteAutoProvisioning(string AutoProvisioningUID);
        #endregion

        #region AuthenticationTokens

        /// <summary>
        /// Unlike most list calls, organizationUID is an int here. A non-numeric value fails query
        /// conversion before the method runs, and an omitted one binds as 0. The query key is
        /// OrganizationUID, but binding follows the braced variable name.
        /// </summary>
        [Description("Retrieve the authentication tokens for an Organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "AuthenticationTokens?OrganizationUID={organizationUID}&tokenGuid={tokenGuid}&skip={skip}&take={take}&include={include}")]
        List<AuthenticationToken> GetAuthenticationTokens(int organizationUID,
             string tokenGuid,
            int skip, int take, string include);


        /// <summary>
        /// The path segment arrives as a string even though list calls take numeric organization
        /// IDs; any conversion happens in the implementation.
        /// </summary>
        [Description("Retrieve a single authentication token.")]
        [OperationContract]
        [WebGet(UriTemplate = "AuthenticationTokens/{AuthenticationTokenUID}")]
        AuthenticationToken GetAuthenticationToken(string AuthenticationTokenUID);


        /// <summary>
        /// Has a fixed literal path and no parameters, so the caller cannot choose which token
        /// comes back.
        /// </summary>
        [Description("Retrieve the single authentication token that was created for Speech.")]
        [OperationContract]
        [WebGet(UriTemplate = "SASAuthenticationToken")]
        AuthenticationToken GetSASAuthenticationToken();


        /// <summary>
        /// The token data comes from the AuthenticationTokenPost body, and the int result is
        /// returned to the caller.
        /// </summary>
        [Description("Insert an authentication token.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AuthenticationTokens")]
        int InsertAuthenticationToken(AuthenticationTokenPost t);

        /// <summary>
        /// PUT pairs the path UID with an AuthenticationTokenPut body.
        /// </summary>
        [Description("Update an authentication token.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "AuthenticationTokens/{AuthenticationTokenUID}")]
        void UpdateAuthenticationToken(string AuthenticationTokenUID, AuthenticationTokenPut t);

        /// <summary>
        /// DELETE shares its template with the PUT above and is selected by verb.
        /// </summary>
        [Description("Delete an authentication token.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "AuthenticationTokens/{AuthenticationTokenUID}")]
        void DeleteAuthenticationToken(string AuthenticationTokenUID);
        #endregion

        #region OpenIdSettings

        /// <summary>
        /// openIdSettingUID is an int query value like organizationUID, so omitting it yields 0.
        /// connectionName and include are strings, so omitting them yields null.
        /// </summary>
        [Description("Retrieve the OpenID Connect Settings for an Organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "OpenIdSettings?OrganizationUID={organizationUID}&openIdSettingUID={openIdSettingUID}&connectionName={connectionName}&skip={skip}&take={take}&include={include}")]
        List<OpenIdSetting> GetOpenIdSettings(int organizationUID,
             int openIdSettingUID, string connectionName,
            int skip, int take, string include);


        /// <summary>
        /// The path variable is a string even though the list filter takes the same UID as an int.
        /// </summary>
        [Description("Retrieve a single OpenID Connect Setting.")]
        [OperationContract]
        [WebGet(UriTemplate = "OpenIdSettings/{OpenIdSettingUID}")]
        OpenIdSetting GetOpenIdSetting(string OpenIdSettingUID);


        /// <summary>
        /// The single parameter is read from the POST body.
        /// </summary>
        [Description("Insert an OpenID Connect Setting.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "OpenIdSettings")]
        int InsertOpenIdSetting(OpenIdSettingPost t);

        /// <summary>
        /// PUT shares its template with GET and DELETE; the body is an OpenIdSettingPut.
        /// </summary>
        [Description("Update an OpenID Connect Setting.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "OpenIdSettings/{OpenIdSettingUID}")]
        void UpdateOpenIdSetting(string OpenIdSettingUID, OpenIdSettingPut t);

        /// <summary>
        /// Needs no body; the UID in the path selects the setting.
        /// </summary>
        [Description("Delete an OpenID Connect Setting.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "OpenIdSettings/{OpenIdSettingUID}")]
        void DeleteOpenIdSetting(string OpenIdSettingUID);
        #endregion

        #region Credentials
        /// <summary>
        /// userUID is a query value of type int, so a missing value binds as 0 rather than being
        /// rejected.
        /// </summary>
        [Description("Get the credentials collection for a user.")]
        [OperationContract]
        [WebGet(UriTemplate = "Credentials?userUID={userUID}")]
        CredentialCollection GetCredentials(int userUID);


        /// <summary>
        /// NTLM and token credentials use parallel collections (CredentialNTLMs and
        /// CredentialTokens) with matching GET, POST, PUT and DELETE routes.
        /// </summary>
        [Description("Get a single NTLM credential.")]
        [OperationContract]
        [WebGet(UriTemplate = "CredentialNTLMs/{CredentialNTLMUID}")]
        CredentialNTLM GetCredentialNTLM(string CredentialNTLMUID);

        /// <summary>
        /// Mirrors GetCredentialNTLM under the CredentialTokens collection.
        /// </summary>
        [Description("Get a single token credential.")]
        [OperationContract]
        [WebGet(UriTemplate = "CredentialTokens/{CredentialTokenUID}")]
        CredentialToken GetCredentialToken(string CredentialTokenUID);

        /// <summary>
        /// The new credential comes entirely from the CredentialNTLMPost body.
        /// </summary>
        [Description("Insert a new NTLM credential.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CredentialNTLMs")]
        int InsertCredentialNTLM(CredentialNTLMPost c);

        /// <summary>
        /// The new credential comes entirely from the CredentialTokenPost body.
        /// </summary>
        [Description("Insert a new token credential.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CredentialTokens")]
        int InsertCredentialToken(CredentialTokenPost c);

        /// <summary>
        /// Although named Save, this handles PUT only; creation goes through the POST insert route.
        /// </summary>
        [Description("Update a NTLM credential.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CredentialNTLMs/{CredentialNTLMUID}")]
        void SaveCredentialNTLM(string CredentialNTLMUID, CredentialNTLMPut c);

        /// <summary>
        /// Same PUT pattern as SaveCredentialNTLM, with a CredentialTokenPut body.
        /// </summary>
        [Description("Update a token credential.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CredentialTokens/{CredentialTokenUID}")]
        void SaveCredentialToken(string CredentialTokenUID, CredentialTokenPut c);

        /// <summary>
        /// DELETE is selected by verb on the template shared with GetCredentialNTLM and
        /// SaveCredentialNTLM.
        /// </summary>
        [Description("Delete a NTLM credential.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CredentialNTLMs/{CredentialNTLMUID}")]
        void DeleteCredentialNTLM(string CredentialNTLMUID);

        /// <summary>
        /// DELETE is selected by verb on the template shared with GetCredentialToken and
        /// SaveCredentialToken.
        /// </summary>
        [Description("Delete a token credential.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CredentialTokens/{CredentialTokenUID}")]
        void DeleteCredentialToken(string CredentialTokenUID);

        #endregion

        #region Domains
        /// <summary>
        /// organizationUID is a string here, while the token and OpenID filters take an int. Each
        /// operation's declared type decides how the query value is converted.
        /// </summary>
        [Description("Get the the domains defined for an organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "Domains?OrganizationUID={organizationUID}&skip={skip}&take={take}&include={include}")]
        List<Domain> GetDomains(string organizationUID, int skip, int take, string include);

        /// <summary>
        /// GET, PUT and DELETE on Domains/{domainUID} are told apart by verb.
        /// </summary>
        [Description("Get a domain.")]
        [OperationContract]
        [WebGet(UriTemplate = "Domains/{domainUID}")]
        Domain GetDomain(string domainUID);

        /// <summary>
        /// The new domain comes from the DomainPost body.
        /// </summary>
        [Description("Insert a domain.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Domains")]
        int InsertDomain(DomainPost d);

        /// <summary>
        /// PUT pairs the path UID with a DomainPut body.
        /// </summary>
        [Description("Update a domain.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Domains/{domainUID}")]
        void UpdateDomain(string domainUID, DomainPut d);

        /// <summary>
        /// Needs no body; the path UID alone selects the domain.
        /// </summary>
        [Description("Delete a domain.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Domains/{domainUID}")]
        void DeleteDomain(string domainUID);

        #endregion

        #region Groups
        /// <summary>
        /// Every filter is a string, so each omitted one arrives as null and only skip and take
        /// default to 0. Example: Groups?name=Admins&amp;take=10 gives organizationUID null, name
        /// "Admins", skip 0 and take 10.
        /// </summary>
        [Description("Returns a collection of all visible groups, optionally filtered by criteria specified in the parameters of the request.")]
        [OperationContract]
        [WebGet(UriTemplate = "Groups?organizationUID={organizationUID}&siteUID={siteUID}&userUID={userUID}&name={name}&roleUID={roleUID}&hasGrantGuid={hasGrantGuid}&skip={skip}&take={take}&include={include}")]
        List<Group> GetGroups(string organizationUID, string siteUID, string userUID, string name, string roleUID, string hasGrantGuid, int skip, int take, string include);

        /// <summary>
        /// The whole group definition is read from the body.
        /// </summary>
        [Description("Inserts a new group.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Groups")]
        int InsertGroup(GroupPost groupPostDTO);

        /// <summary>
        /// The GroupPut body is the single non-template parameter.
        /// </summary>
        [Description("Updates an existing group.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Groups/{GroupUID}")]
        void UpdateGroup(string GroupUID, GroupPut g);

        /// <summary>
        /// DELETE shares Groups/{GroupUID} with GET and PUT.
        /// </summary>
        [Description("Deletes an existing group.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Groups/{GroupUID}")]
        void DeleteGroup(string GroupUID);

        /// <summary>
        /// Uses the same path as UpdateGroup and DeleteGroup, dispatched here because the verb is
        /// GET.
        /// </summary>
        [Description("Retrieves an existing group by UID.")]
        [OperationContract]
        [WebGet(UriTemplate = "Groups/{GroupUID}")]
        Group GetGroup(string GroupUID);

        /// <summary>
        /// The literal CanModify segment after the UID keeps this route apart from GetGroup. The
        /// check is made on the caller's behalf and returns only a bool.
        /// </summary>
        [Description("Returns whether the calling user has the authority to Modify the requested group.")]
        [OperationContract]
        [WebGet(UriTemplate = "Groups/{GroupUID}/CanModify")]
        bool GetCanModifyGroup(string GroupUID);

        /// <summary>
        /// Differs from the CanModify route only in its final literal segment.
        /// </summary>
        [Description("Returns whether the calling user has the authority to delete the requested group.")]
        [OperationContract]
        [WebGet(UriTemplate = "Groups/{GroupUID}/CanDelete")]
        bool GetCanDeleteGroup(string GroupUID);

        /// <summary>
        /// This is a third permission probe on the same Groups/{GroupUID}/... pattern, with the
        /// CanCreateUser suffix.
        /// </summary>
        [Description("Returns whether the calling user has the authority to create/enroll users in the requested group.")]
        [OperationContract]
        [WebGet(UriTemplate = "Groups/{GroupUID}/CanCreateUser")]
        bool GetCanCreateUserInGroup(string GroupUID);

        /// <summary>
        /// Returns user UIDs only. skip and take page through them and default to 0 when omitted.
        /// </summary>
        [Description("Retrieves the list of uids of users enrolled in the specified group.")]
        [OperationContract]
        [WebGet(UriTemplate = "Groups/{GroupUID}/Enrollment?skip={skip}&take={take}")]
        List<int> GetGroupEnrollment(string GroupUID, int skip, int take);

        /// <summary>
        /// POST, PUT and DELETE on this enrollment template mean replace, add and remove
        /// respectively. In every case userUIDs comes from the body.
        /// </summary>
        [Description("Replaces the enrollment of a group with the passed list of user UIDs.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Groups/{GroupUID}/Enrollment")]
        void UpdateGroupEnrollment(string GroupUID, IEnumerable<int> userUIDs);

        /// <summary>
        /// Uses the same template and body as UpdateGroupEnrollment; only the PUT verb marks this
        /// as an addition.
        /// </summary>
        [Description("Adds to the enrollment of a group with the passed list of user UIDs.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Groups/{GroupUID}/Enrollment")]
        void AddGroupEnrollment(string GroupUID, IEnumerable<int> userUIDs);

        /// <summary>
        /// The DELETE here carries a request body (the user UID list), which the client must send.
        /// </summary>
        [Description("Removes from the enrollment of a group with the passed list of user UIDs.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Groups/{GroupUID}/Enrollment")]
        void DeleteGroupEnrollment(string GroupUID, IEnumerable<int> userUIDs);
        #endregion

        #region LicenseKeys

        /// <summary>
        /// WebInvoke with Method GET behaves like WebGet. productGuid, partnerGuid and
        /// licenseTypeGuid are path strings, while count, mode and expirationDate are query values
        /// converted to int, int and DateTime.
        /// </summary>
        [Description("Creates a License Key for the specified parameters")]
        [WebInvoke(Method = "GET", UriTemplate = "LicenseKey/{productGuid}/{partnerGuid}/{licenseTypeGuid}?organizationId={organizationId}&count={count}&mode={mode}&expirationDate={expirationDate}")]
        [OperationContract]
        string GetLicenseKey(string productGuid, string partnerGuid, string licenseTypeGuid,
            string organizationId, int count, int mode, DateTime expirationDate);

        /// <summary>
        /// The license key travels in the query string, so a caller must URL-encode it.
        /// </summary>
        [Description("Returns the license key disposition for a license key")]
        [WebInvoke(Method = "GET", UriTemplate = "LicenseKeyDispositions?licenseKey={licenseKey}")]
        [OperationContract]
        LicenseKeyDisposition GetLicenseKeyDisposition(string licenseKey);

        /// <summary>
        /// Accepts the same LicenseKeyDisposition type that GetLicenseKeyDisposition returns.
        /// </summary>
        [Description("Import (insert) the licenses in the License Key Disposition")]
        [WebInvoke(Method = "POST", UriTemplate = "LicenseKeyDispositions")]
        [OperationContract]
        void ImportLicenseKeyWithDisposition(LicenseKeyDisposition licenseKeyDisposition);
        #endregion

        #region Licenses

        /// <summary>
        /// The namespace qualifier is needed because the file imports System.ComponentModel, which
        /// has its own License class. A bare License would be ambiguous, so Objects resolves to
        /// QUASAREN.Platform.Objects from within this namespace.
        /// </summary>
        [Description("Retrieve the list of all visible licenses for an organization.")]
        [WebGet(UriTemplate = "Licenses?organizationUID={organizationUID}&skip={skip}&take={take}")]
        [OperationContract]
        List<Objects.License> GetLicenses(int organizationUID, int skip, int take);

        /// <summary>
        /// Uses the same Objects.License qualification as GetLicenses to avoid the
        /// System.ComponentModel clash.
        /// </summary>
        [Description("Retrieve the license by UID.")]
        [WebGet(UriTemplate = "Licenses/{LicenseUID}")]
        [OperationContract]
        Objects.License GetLicense(string LicenseUID);

        /// <summary>
        /// Deletes one license by path UID; the criteria-based bulk delete lives on the bare
        /// Licenses route.
        /// </summary>
        [Description("Delete a license.")]
        [WebInvoke(Method = "DELETE", UriTemplate = "Licenses/{LicenseUID}")]
        [OperationContract]
        void DeleteLicense(string LicenseUID);

        /// <summary>
        /// DELETE on the bare Licenses route with every criterion in the query and no body. All
        /// five are strings, so any omitted criterion arrives as null.
        /// </summary>
        [Description("Delete all licenses that match the parameters passed in.")]
        [WebInvoke(Method = "DELETE", UriTemplate = "Licenses?licenseTypeGuid={licenseTypeGuid}&entityMode={entityMode}&partnerGuid={partnerGuid}&organizationUID={organizationUID}&numberOfUnusedLicenses={numberOfUnusedLicenses}")]
        [OperationContract]
        void DeleteLicenseNMC(string licenseTypeGuid, string entityMode, string partnerGuid,
            string organizationUID, string numberOfUnusedLicenses);

        /// <summary>
        /// organizationUID is an int, so it binds as 0 when left out; licenseType is a string and
        /// binds as null.
        /// </summary>
        [Description("Get a summary of all licenses for an Organization.")]
        [WebGet(UriTemplate = "LicenseSummaries?organizationUID={organizationUID}&licenseType={licenseType}&skip={skip}&take={take}")]
        [OperationContract]
        List<LicenseSummary> GetLicenseSummaries(int organizationUID, string licenseType, int skip, int take);


        /// <summary>
        /// GET uses two path segments after LicenseGrant. The POST and DELETE routes below use the
        /// bare LicenseGrant path with query values, so these templates do not collide.
        /// </summary>
        [Description("Gets the requested License granted to the calling user.  If the user does not hold the requested license, it may be provisioned to him.")]
        [WebGet(UriTemplate = "LicenseGrant/{partnerGuid}/{licenseTypeGuid}")]
        [OperationContract]
        LicenseGrant GetLicenseGrant(string partnerGuid, string licenseTypeGuid);


        /// <summary>
        /// All three filters are strings, so an omitted userUID arrives as null, which is how the
        /// caller falls back to the current user.
        /// </summary>
        [Description("Gets a collection of licenses granted to the requested user.  If the user isn't specified, the calling user is assumed.")]
        [WebGet(UriTemplate = "LicenseGrants?userUID={userUID}&licenseTypeGuid={licenseTypeGuid}&partnerGuid={partnerGuid}")]
        [OperationContract]
        List<LicenseGrant> GetLicenseGrants(string userUID, string licenseTypeGuid, string partnerGuid);


        /// <summary>
        /// userUID, entityMode, partnerUID and siteUID are int query values: a non-numeric value
        /// fails conversion and an omitted one binds as 0. RevokeLicense uses the same template
        /// with DELETE.
        /// </summary>
        [Description("Grant a license to a user.")]
        [WebInvoke(Method = "POST", UriTemplate = "LicenseGrant?licenseType={licenseType}&userUID={userUID}&entityMode={entityMode}&partnerUID={partnerUID}&siteUID={siteUID}")]
        [OperationContract]
        bool GrantLicense(string licenseType, int userUID, int entityMode, int partnerUID, int siteUID);


        /// <summary>
        /// The body is a collection of LicenseUsagePost records, so several usages can be sent in
        /// one POST.
        /// </summary>
        [Description("Updates a users license usage.")]
        [WebInvoke(Method = "POST", UriTemplate = "LicenseUsage")]
        [OperationContract]
        bool InsertLicenseUsage(IEnumerable<LicenseUsagePost> licenseUsages);


        /// <summary>
        /// Mirrors GrantLicense exactly, with the same template and parameters; only the DELETE
        /// verb selects revocation.
        /// </summary>
        [Description("Revoke a license from a user.")]
        [WebInvoke(Method = "DELETE", UriTemplate = "LicenseGrant?licenseType={licenseType}&userUID={userUID}&entityMode={entityMode}&partnerUID={partnerUID}&siteUID={siteUID}")]
        [OperationContract]
        bool RevokeLicense(string licenseType, int userUID, int entityMode, int partnerUID, int siteUID);
        #endregion

        #region LicenseTypes
        /// <summary>
        /// A paged list with no filters; skip and take default to 0 when omitted.
        /// </summary>
        [Description("Get a list of all licenses types on the QUASAREN server.")]
        [WebGet(UriTemplate = "LicenseTypes?skip={skip}&take={take}")]
        [OperationContract]
        List<LicenseType> GetLicenseTypes(int skip, int take);

        /// <summary>
        /// The UID is a path string; GET, DELETE and this template are distinct from the bare
        /// LicenseTypes route used by POST and PUT.
        /// </summary>
        [Description("Retrieve the licenseType by UID.")]
        [WebGet(UriTemplate = "LicenseTypes/{LicenseTypeUID}")]
        [OperationContract]
        LicenseType GetLicenseType(string LicenseTypeUID);

        /// <summary>
        /// Takes the LicenseType object itself as the body, unlike most inserts here that take a
        /// dedicated Post type.
        /// </summary>
        [Description("Insert a new license type.")]
        [WebInvoke(Method = "POST", UriTemplate = "LicenseTypes")]
        [OperationContract]
        int InsertLicenseType(LicenseType licenseType);

        /// <summary>
        /// The PUT route has no UID segment, so the record to update must be identified inside the
        /// LicenseType body.
        /// </summary>
        [Description("Update a license type.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "LicenseTypes")]
        void UpdateLicenseType(LicenseType licenseType);

        /// <summary>
        /// DELETE uses the UID path, whereas update uses the bare collection path.
        /// </summary>
        [Description("Delete a license type.")]
        [WebInvoke(Method = "DELETE", UriTemplate = "LicenseTypes/{LicenseTypeUID}")]
        [OperationContract]
        void DeleteLicenseType(string LicenseTypeUID);

        /// <summary>
        /// An omitted licenseTypeGuid binds as null.
        /// </summary>
        [Description("Get a list of all license type privilege mappings on the QUASAREN server.")]
        [WebGet(UriTemplate = "LicenseTypePrivilegeMaps?licenseTypeGuid={licenseTypeGuid}")]
        [OperationContract]
        List<LicenseTypePrivilegeMap> GetLicenseTypePrivilegeMap(string licenseTypeGuid);
        #endregion

        #region Partners
        /// <summary>
        /// ECommerceEnabled and orgUID are strings, so an omitted value arrives as null and stays
        /// distinct from any value actually sent.
        /// </summary>
        [Description("Get a list of Partner records.")]
        [OperationContract]
        [WebGet(UriTemplate = "Partners?name={name}&guid={guid}&orgUID={orgUID}&ECommerceEnabled={ECommerceEnabled}&productGuid={productGuid}&skip={skip}&take={take}")]
        List<Partner> GetPartners(string name,
            string guid,
            string orgUID,
            string ECommerceEnabled,
            string productGuid,
            int skip, int take);


        /// <summary>
        /// GET, PUT and DELETE share Partners/{partnerUID} and are dispatched by verb.
        /// </summary>
        [Description("Get a single Partner record.")]
        [OperationContract]
        [WebGet(UriTemplate = "Partners/{partnerUID}")]
        Partner GetPartner(string partnerUID);



        /// <summary>
        /// The new partner comes from the PartnerPost body.
        /// </summary>
        [Description("Insert a new Partner.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Partners")]
        int InsertPartner(PartnerPost o);

        /// <summary>
        /// The PartnerPut body is the single non-template parameter.
        /// </summary>
        [Description("Update a Partner.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Partners/{partnerUID}")]
        void UpdatePartner(string partnerUID, PartnerPut o);

        /// <summary>
        /// Needs no body; the path UID selects the partner.
        /// </summary>
        [Description("Delete a Partner.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Partners/{partnerUID}")]
        void DeletePartner(string partnerUID);
        #endregion

        #region Organizations

        /// <summary>
        /// Some query keys differ from their variables: hasgrantGuid binds to hasGrantGuid and
        /// authenticationToken binds to authToken. So ?authenticationToken=X sets authToken to "X".
        /// Every filter, including disabled and exactMatch, is a string and is null when omitted.
        /// </summary>
        [Description("Retrieves a collection of Organization records based on search parameters.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations?name={name}&institutionCode={institutionCode}&id={id}&npi={npi}&domain={domain}&licenseType={licenseType}&disabled={disabled}&hasgrantGuid={hasGrantGuid}&authenticationToken={authToken}&eCommEnabled={eCommEnabled}&productGuid={productGuid}&skip={skip}&take={take}&include={include}&exactMatch={exactMatch}")]
        List<Organization> GetOrganizations(string name,
            string institutionCode,
            string id,
            string npi,
            string domain,
            string licenseType,
            string disabled,
            string hasGrantGuid,
            string authToken,
            string eCommEnabled,
            string productGuid,
            int skip, int take, string include,
            string exactMatch);

        /// <summary>
        /// The new organization comes from the OrganizationPost body.
        /// </summary>
        [Description("Inserts a new Organization.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Organizations")]
        int InsertOrganization(OrganizationPost o);

        /// <summary>
        /// PUT on the same Organizations/{organizationUID} path that GET and DELETE use.
        /// </summary>
        [Description("Updates an existing Organization.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Organizations/{organizationUID}")]
        void UpdateOrganization(string organizationUID, OrganizationPut o);

        /// <summary>
        /// DELETE is selected by verb on the shared organization path.
        /// </summary>
        [Description("Deletes an Organization.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Organizations/{organizationUID}")]
        void DeleteOrganization(string organizationUID);

        /// <summary>
        /// The template writes {OrganizationUID} while the parameter is organizationUID. WCF
        /// matches template variables to parameters without regard to case.
        /// </summary>
        [Description("Retrieves a single Organization, by id.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/{OrganizationUID}")]
        Organization GetOrganization(string organizationUID);

        /// <summary>
        /// The literal CanModify segment separates this route from the plain organization GET.
        /// </summary>
        [Description("Returns whether the calling user has the authority to Modify the requested organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/{OrganizationUID}/CanModify")]
        bool GetCanModifyOrganization(string OrganizationUID);

        /// <summary>
        /// This is the delete-permission counterpart on the same
        /// Organizations/{OrganizationUID}/... pattern.
        /// </summary>
        [Description("Returns whether the calling user has the authority to delete the requested organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/{OrganizationUID}/CanDelete")]
        bool GetCanDeleteOrganization(string OrganizationUID);

        /// <summary>
        /// The literal ForcePasswordReset segment sits where GetOrganization has its UID variable,
        /// and WCF's template matching prefers the literal. The organization is supplied as a query
        /// value, and nothing is returned.
        /// </summary>
        [Description("Gets the Password rules for the organization of the user.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/ForcePasswordReset?OrganizationUID={OrganizationUID}")]
        void ForcePasswordResetForOrg(string OrganizationUID);

        /// <summary>
        /// For reading, the UID comes before NativeCredentialAvailability; for writing, the PUT
        /// route below places it after. The two calls need different paths.
        /// </summary>
        [Description("Get a list of products and their QUASAREN credential status for the desired org.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/{organizationUID}/NativeCredentialAvailability")]
        List<QUASARENCredAvailability> GetNativeCredentialAvailability(string organizationUID);

        /// <summary>
        /// organizationUID is the trailing path segment. The collection of
        /// NativeCredentialAvailabilityPut entries is read from the body.
        /// </summary>
        [Description("Updates a list of products for an org with their NativeCredentialAvailability.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Organizations/NativeCredentialAvailability/{organizationUID}")]
        void PutNativeCredentialAvailability(string organizationUID, IEnumerable<NativeCredentialAvailabilityPut> NativeCredsAvailability);

        /// <summary>
        /// supportSSO is a string filter, so omitting it yields null.
        /// </summary>
        [Description("Get a collection of products.")]
        [OperationContract]
        [WebGet(UriTemplate = "Products?supportSSO={supportSSO}&skip={skip}&take={take}")]
        List<Product> GetProducts(string supportSSO,
            int skip, int take);

        /// <summary>
        /// productName is absent from the template, so it is read from the PUT body as a bare
        /// string.
        /// </summary>
        [Description("Updates the name of a product.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Products/{productGuid}")]
        int PutProduct(string productGuid, string productName);

        /// <summary>
        /// An unfiltered paged list; skip and take bind as 0 when absent.
        /// </summary>
        [Description("Get a collection of roles.")]
        [OperationContract]
        [WebGet(UriTemplate = "Roles?skip={skip}&take={take}")]
        List<Role> GetRoles(int skip, int take);

        /// <summary>
        /// The name, organizationUID and hasGrantGuid filters are strings and arrive as null when
        /// omitted.
        /// </summary>
        [Description("Retrieves a collection of Site records based on search parameters.")]
        [OperationContract]
        [WebGet(UriTemplate = "Sites?name={name}&organizationUID={organizationUID}&hasGrantGuid={hasGrantGuid}&skip={skip}&take={take}&include={include}")]
        List<Site> GetSites(string name,
            string organizationUID,
            string hasGrantGuid,
            int skip, int take, string include);

        /// <summary>
        /// The new site comes from the SitePost body.
        /// </summary>
        [Description("Inserts a new Site.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sites")]
        int InsertSite(SitePost s);

        /// <summary>
        /// PUT pairs the path UID with a SitePut body.
        /// </summary>
        [Description("Updates an existing Site.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Sites/{siteUID}")]
        void UpdateSite(string siteUID, SitePut s);

        /// <summary>
        /// DELETE is selected by verb on the shared Sites/{siteUID} path.
        /// </summary>
        [Description("Deletes an existing Site.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Sites/{siteUID}")]
        void DeleteSite(string siteUID);

        /// <summary>
        /// GET on the shared Sites/{siteUID} path.
        /// </summary>
        [Description("Retrieves a single Site, by id.")]
        [OperationContract]
        [WebGet(UriTemplate = "Sites/{siteUID}")]
        Site GetSite(string siteUID);

        /// <summary>
        /// Uses {SiteUID} where the other site routes use {siteUID}; variable matching ignores
        /// case.
        /// </summary>
        [Description("Returns whether the calling user has the authority to Modify the requested site.")]
        [OperationContract]
        [WebGet(UriTemplate = "Sites/{SiteUID}/CanModify")]
        bool GetCanModifySite(string SiteUID);

        /// <summary>
        /// The delete-permission probe for sites, with the CanDelete suffix.
        /// </summary>
        [Description("Returns whether the calling user has the authority to delete the requested site.")]
        [OperationContract]
        [WebGet(UriTemplate = "Sites/{SiteUID}/CanDelete")]
        bool GetCanDeleteSite(string SiteUID);

        /// <summary>
        /// The literal GetNextSiteID segment occupies the position of {siteUID} in GetSite, and the
        /// literal match takes precedence.
        /// </summary>
        [Description("Get the Next Site ID for an organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "Sites/GetNextSiteID?organizationUID={organizationUID}")]
        int GetNextSiteID(string organizationUID);

        /// <summary>
        /// Filters are bound by variable name, not by position, so the parameter NPI receives the
        /// npi query value. Every filter is a string and is null when omitted, including
        /// hasLicense, hasNHID and exactMatch.
        /// </summary>
        [Description("Get a collection of users.")]
        [OperationContract]
        [WebGet(UriTemplate = "Users?uniqueID={uniqueID}&organizationUID={organizationUID}&siteUID={siteUID}&groupUID={groupUID}&roleUID={roleUID}&login={login}&firstName={firstName}&lastName={lastName}&groupName={groupName}&siteName={siteName}&npi={npi}&hasLicense={hasLicense}&licenseTypeGuid={licenseTypeGuid}&partnerGuid={partnerGuid}&hasNHID={hasNHID}&emailAddress={emailAddress}&exactMatch={exactMatch}&skip={skip}&take={take}&include={include}")]
        List<User> GetUsers(string uniqueID,
            string organizationUID,
            string siteUID,
            string groupUID,
            string roleUID,
            string login,
            string firstName,
            string lastName,
            string groupName,
            string siteName,
            string NPI,
            string hasLicense,
            string licenseTypeGuid,
            string partnerGuid,
            string hasNHID,
            string emailAddress,
            string exactMatch,
            int skip, int take, string include);

        /// <summary>
        /// A prefix search on token logins, scoped by organizationUID. Both values are strings and
        /// are null if left out.
        /// </summary>
        [Description("Get a collection of users whose token login start with the passed in search parameter.")]
        [OperationContract]
        [WebGet(UriTemplate = "UsersToken?organizationUID={organizationUID}&loginToken={loginToken}&skip={skip}&take={take}")]
        List<UserWithCredential> GetUsersToken(string organizationUID,
            string loginToken,
            int skip, int take);

        /// <summary>
        /// Same shape as GetUsersToken, but the prefix is matched against NTLM logins instead.
        /// </summary>
        [Description("Get a collection of users whose NTLM login start with the passed in search parameter.")]
        [OperationContract]
        [WebGet(UriTemplate = "UsersNTLM?organizationUID={organizationUID}&loginNTLM={loginNTLM}&skip={skip}&take={take}")]
        List<UserWithCredential> GetUsersNTLM(string organizationUID,
            string loginNTLM,
            int skip, int take);

        /// <summary>
        /// SSOOnlyUser comes from the query as a string, and the UserPost body is the only
        /// non-template parameter.
        /// </summary>
        [Description("Insert a new user.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Users?SSOOnlyUser={SSOOnlyUser}")]
        int InsertUser(String SSOOnlyUser, UserPost s);

        /// <summary>
        /// PUT on Users/{userUID} with a UserPut body.
        /// </summary>
        [Description("Update a user.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Users/{userUID}")]
        void UpdateUser(string userUID, UserPut s);

        /// <summary>
        /// deleteUserProfile is a query value converted to bool, so "true" or "false" are expected
        /// and an omitted value binds as false.
        /// </summary>
        [Description("Delete a user.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Users/{userUID}?deleteUserProfile={deleteUserProfile}")]
        void DeleteUser(string userUID, bool deleteUserProfile);

        /// <summary>
        /// GET on the shared Users/{userUID} path.
        /// </summary>
        [Description("Get a single user.")]
        [OperationContract]
        [WebGet(UriTemplate = "Users/{userUID}")]
        User GetUser(string userUID);

        /// <summary>
        /// The template variable is userUIDParam, and the parameter must keep that name for binding
        /// to succeed.
        /// </summary>
        [Description("Get the unique IDs of a single user.")]
        [OperationContract]
        [WebGet(UriTemplate = "Users/UniqueIDs/{userUIDParam}")]
        List<OpenIDUniqueUserIdentifier> GetUserUniqueIDs(string userUIDParam);

        /// <summary>
        /// A read-only view of the user's group enrollments.
        /// </summary>
        [Description("Retrieves a collection GroupEnrollment objects for a User by UID.")]
        [OperationContract]
        [WebGet(UriTemplate = "Users/{userUID}/Enrollment")]
        IEnumerable<GroupEnrollment> GetGroupEnrollmentForUser(string userUID);

        /// <summary>
        /// startingSeq is an int query value (0 if omitted), and groupUIDs is read from the PUT
        /// body. The IEnumerable&lt;int&gt; result is returned to the caller.
        /// </summary>
        [Description("Updates a the Group Enrollment for a User.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Users/{userUID}/Enrollment?startingSeq={startingSeq}")]
        IEnumerable<int> UpdateGroupEnrollmentForUser(string userUID, int startingSeq, IEnumerable<int> groupUIDs);

        /// <summary>
        /// The login travels in the query string, so special characters must be URL-encoded.
        /// </summary>
        [Description("Determines whether the login passed is already in use for a user.")]
        [OperationContract]
        [WebGet(UriTemplate = "LoginAvailability?login={login}")]
        bool CheckLoginAvailability(string login);
        #endregion

        #region Grants
        /// <summary>
        /// WebInvoke with GET and no parameters behaves the same as a WebGet.
        /// </summary>
        [Description("Returns the collection of valid Grants types defined in QUASAREN.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GrantDefinitions")]
        List<GrantDefinition> GetGrantDefinitions();

        /// <summary>
        /// POST and DELETE on Grants share one template and one body type. Each element in the body
        /// names its own principal.
        /// </summary>
        [Description("Adds a collection of grants.  Each grant passed specifies the user or group to whom the grant will be given.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Grants")]
        void InsertGrants(IEnumerable<GrantPost> grants);

        /// <summary>
        /// The DELETE request carries a body of GrantPost items, which the client must send.
        /// </summary>
        [Description("Revokes a collection of grants.  Each grant passed specifes the user or group for whome the grant will be revoked.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Grants")]
        void DeleteGrants(IEnumerable<GrantPost> grants);

        /// <summary>
        /// objectType and objectUID are both path strings. skip and take come from the query.
        /// </summary>
        [Description("Returns a collection of grants that belong to a specified object.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Grants/Object/{objectType}/{objectUID}?skip={skip}&take={take}")]
        List<GrantWithRevoke> GetObjectGrants(string objectType, string objectUID, int skip, int take);

        /// <summary>
        /// Grants/Object/Global has one segment fewer than Grants/Object/{objectType}/{objectUID},
        /// so the two routes cannot match the same path. Each optional string filter arrives as
        /// null when omitted.
        /// </summary>
        [Description("Returns a collection of global grants.  The principal and grant Guids are optional.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Grants/Object/Global?grantGuid={grantGuid}&principalGroupUID={principalGroupUID}&principalUserUID={principalUserUID}&skip={skip}&take={take}")]
        List<GrantWithRevoke> GetGlobalGrants(string grantGuid, string principalGroupUID, string principalUserUID, int skip, int take);

        /// <summary>
        /// Returns GrantWithRevoke items, like the other per-principal and per-object queries.
        /// </summary>
        [Description("Returns a collection of grants that belong to the specified group.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Grants/Group/{groupUID}?skip={skip}&take={take}")]
        List<GrantWithRevoke> GetGroupGrants(string groupUID, int skip, int take);

        /// <summary>
        /// Uses the same paging and result type as GetGroupGrants, keyed by the user in the path.
        /// </summary>
        [Description("Returns a collection of grants granted to the specified user.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Grants/User/{userUID}?skip={skip}&take={take}")]
        List<GrantWithRevoke> GetUserGrants(string userUID, int skip, int take);

        /// <summary>
        /// Returns plain Grant items rather than GrantWithRevoke. objectType and objectUID are
        /// optional query strings.
        /// </summary>
        [Description("Returns a collection of grants that the calling user has been given.  These may come from groups that the caller belongs to or from grants that have been given to him specifically.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Grants?objectType={objectType}&objectUID={objectUID}&skip={skip}&take={take}")]
        List<Grant> GetMyGrants(string objectType, string objectUID, int skip, int take);

        /// <summary>
        /// The grantGuid is in the path, and objectUID is an optional query value that is null when
        /// absent.
        /// </summary>
        [Description("Returns true if the calling user has the requested grant.  Returns false if the user does not have the grant.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HasGrant/{grantGuid}?objectUID={objectUID}")]
        bool HasGrant(string grantGuid, string objectUID);
        #endregion

        #region Scheduler
        /// <summary>
        /// timeBegin and timeEnd are converted from query text to DateTime. status, eventType and
        /// include stay strings.
        /// </summary>
        [Description("Gets a list of scheduler entries.")]
        [WebGet(UriTemplate = "Schedule?timeBegin={timeBegin}&timeEnd={timeEnd}&status={status}&eventType={eventType}&skip={skip}&take={take}&include={include}")]
        [OperationContract]
        List<SchedulerEntry> GetSchedulerEntries(DateTime timeBegin, DateTime timeEnd, string status, string eventType, int skip, int take, string include);

        /// <summary>
        /// The path variable scheduleEntryUID is shared by the GET, PUT and DELETE routes.
        /// </summary>
        [Description("Gets a scheduler entry stored on the QUASAREN server.")]
        [WebGet(UriTemplate = "Schedule/{scheduleEntryUID}")]
        [OperationContract]
        SchedulerEntry GetSchedulerEntry(string scheduleEntryUID);

        /// <summary>
        /// The new entry comes from the SchedulerEntryPost body.
        /// </summary>
        [Description("Insert a new Scheduler Entry.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Schedule")]
        int InsertSchedulerEntry(SchedulerEntryPost schedulerEntryDTO);

        /// <summary>
        /// PUT pairs the path UID with a SchedulerEntryPut body.
        /// </summary>
        [Description("Updates an existing Scheduled Entry.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Schedule/{scheduleEntryUID}")]
        void UpdateScheduledEntry(string scheduleEntryUID, SchedulerEntryPut o);

        /// <summary>
        /// A PUT with no body; the literal Reset suffix alone distinguishes it from the update
        /// route.
        /// </summary>
        [Description("Resets a Scheduled Entry.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Schedule/{scheduleEntryUID}/Reset")]
        void ResetScheduledEntry(string scheduleEntryUID);

        /// <summary>
        /// DELETE on the shared Schedule/{scheduleEntryUID} path.
        /// </summary>
        [Description("Deletes an existing Schedule Entry")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Schedule/{scheduleEntryUID}")]
        void DeleteScheduledEntry(string scheduleEntryUID);
        #endregion

        #region Privileges
        /// <summary>
        /// Every filter, including roleUID and languageTag, is a string and is null when omitted.
        /// </summary>
        [Description("Returns a collection of Privilege definitions that belong to the specific product.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PrivilegeDefinitions?productGuid={productGuid}&roleUID={roleUID}&languageTag={languageTag}&skip={skip}&take={take}")]
        List<PrivilegeDefinition> GetPrivilegeDefinitions(string productGuid, string roleUID, string languageTag, int skip, int take);

        /// <summary>
        /// name is not in the template, so it is taken from the PUT body as a bare string.
        /// </summary>
        [Description("Updates the name of a privilege definition.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PrivilegeDefinitions/{privilegeDefinitionID}")]
        void UpdatePrivilegeDefinition(string privilegeDefinitionID, string name);

        /// <summary>
        /// Both productGuid and privilegeGuid are optional query strings.
        /// </summary>
        [Description("Returns a collection of Privileges that the calling user has been given.  These will come from groups that the caller belongs.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Privileges?productGuid={productGuid}&privilegeGuid={privilegeGuid}&skip={skip}&take={take}")]
        List<Privilege> GetMyPrivileges(string productGuid, string privilegeGuid, int skip, int take);

        /// <summary>
        /// GET, POST and DELETE on Privileges/Group/{groupuid} are dispatched by verb.
        /// </summary>
        [Description("Returns a collection of Privileges for a single group that the calling user has requested.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Privileges/Group/{groupuid}?skip={skip}&take={take}")]
        List<Privilege> GetGroupPrivileges(string groupuid, int skip, int take);

        /// <summary>
        /// The privileges collection is the body, and groupuid comes from the path.
        /// </summary>
        [Description("Adds a collection of privileges.  Each privilege passed will be assigned to the specified group.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Privileges/Group/{groupuid}")]
        void InsertPrivileges(string groupuid, IEnumerable<PrivilegePost> privileges);

        /// <summary>
        /// Mirrors InsertPrivileges with DELETE, so the client must send a request body listing the
        /// privileges.
        /// </summary>
        [Description("Deletes a collection of privileges.  Each privilege passed will be deleted from the specified group.")]
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Privileges/Group/{groupuid}")]
        void DeletePrivileges(string groupuid, IEnumerable<PrivilegePost> privileges);

        /// <summary>
        /// The privilege GUID is the only input and sits in the path.
        /// </summary>
        [Description("Returns true if the calling user has the requested privilege.  Returns false if the user does not have the privilege.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HasPrivilege/{privilegeGuid}")]
        bool HasPrivilege(string privilegeGuid);

        /// <summary>
        /// A paged list with no filters.
        /// </summary>
        [Description("Returns a collection of Role Privilege Maps.")]
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "RolePrivilegeMaps?skip={skip}&take={take}")]
        List<RolePrivilegeMap> GetRolePrivilegeMaps(int skip, int take);
        #endregion

        #region passwords
        /// <summary>
        /// A GET that returns nothing. userUID comes from the path and productName from the query.
        /// </summary>
        [Description("Generates the email message for a specified user, which will allow that user to reset their password. ")]
        [OperationContract]
        [WebGet(UriTemplate = "Users/{userUID}/PasswordResetKey?productName={productName}")]
        void GetAdminPasswordResetKey(string userUID, string productName);

        /// <summary>
        /// A PUT with no body; the user in the path is the only input.
        /// </summary>
        [Description("Clears (sets to null) the password lockout date for the specified user.  Clears the failed password lockout count.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Users/{userUID}/ClearPasswordLockout")]
        void PutPasswordLockout(string userUID);

        /// <summary>
        /// application, computerName and logon come from the query. passwordNew is absent from the
        /// template and is therefore read from the POST body, so it never appears in the URL.
        /// </summary>
        [Description("Changes a user's password on QUASAREN without current password verification.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AdminChangePassword?application={application}&computerName={computerName}&logon={logon}")]
        void AdminChangePassword(string application,
            string computerName,
            string logon,
            string passwordNew);
        #endregion

        /// <summary>
        /// The organization UID is a path string.
        /// </summary>
        [Description("Gets the Password rules for an organization.")]
        [WebGet(UriTemplate = "PasswordRulesOrg/{organizationUID}")]
        [OperationContract]
        PasswordRules GetPasswordRulesByOrg(string organizationUID);

        #region Service
        /// <summary>
        /// A POST with no parameters and no body.
        /// </summary>
        [Description("Configures domain credentials for the calling user under the domain that the single QUASAREN node is running under.")]
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConfigureQUASARENWindowsServiceAccount")]
        void ConfigureQUASARENWindowsServiceAccount();
        #endregion

        #region API
        /// <summary>
        /// All filters are strings and are null when omitted. skip and take are ints and default to
        /// 0.
        /// </summary>
        [Description("Returns organizations and sites that match the specified criteria (OrganizationAndSiteSearchRow objects).  City and state must be searched for together.")]
        [OperationContract]
        [WebGet(UriTemplate = "OrganizationSiteAll?npi={npi}&city={city}&state={state}&zipCode={zipCode}&entityName={entityName}&skip={skip}&take={take}")]
        List<OrganizationAndSiteSearchInfo> GetOrganizationSiteAll(string npi,
            string city,
            string state,
            string zipCode,
            string entityName,
            int skip, int take);
        #endregion

        #region Data Privacy Settings

        /// <summary>
        /// ResponseFormat is pinned to Json for this operation, so the reply is JSON whatever
        /// format the endpoint defaults to.
        /// </summary>
        [Description("Get the list of data privacy settings for an organization.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/{organizationGuid}/DataPrivacySettings",
            ResponseFormat = WebMessageFormat.Json)]
        List<OrganizationDataPrivacySetting> GetDataPrivacySettings(string organizationGuid);

        /// <summary>
        /// The query key lastUpdatedSinceUtcDateTime binds to sinceLastUpdated. Binding is by name,
        /// so the parameter order does not need to follow the template. An omitted value arrives as
        /// null over HTTP, regardless of the C# default.
        /// </summary>
        [Description("Get the list of data privacy settings values that have changes for all organizations since a timestamp.")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/DataPrivacySettings?lastUpdatedSinceUtcDateTime={sinceLastUpdated}&skip={skip}&take={take}",
            ResponseFormat = WebMessageFormat.Json)]
        List<OrganizationDataPrivacySettingUpdatedSince> GetDataPrivacySettingsSinceLastUpdated(int skip, int take, string sinceLastUpdated = null);

        /// <summary>
        /// The literal DataPrivacySettingsInfo segment matches ahead of the {organizationGuid}
        /// variable used by other Organizations routes.
        /// </summary>
        [Description("Get the list of data privacy settings information")]
        [OperationContract]
        [WebGet(UriTemplate = "Organizations/DataPrivacySettingsInfo",
            ResponseFormat = WebMessageFormat.Json)]
        List<OrganizationDataPrivacySettingInfo> GetDataPrivacySettingsInfo();

        /// <summary>
        /// Both request and response are pinned to JSON. The list of updated settings is the single
        /// body parameter, and the organization comes from the path.
        /// </summary>
        [Description("Update the values of the list of data privacy settings for an organization.")]
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Organizations/{organizationGuid}/DataPrivacySettings",
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json)]
        void UpdateDataPrivacySettings(string organizationGuid, List<OrganizationUpdatedDataPrivacySetting<object>> updatedSettings);

        #endregion
    }
}
