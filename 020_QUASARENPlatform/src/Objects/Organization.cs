using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects {
    /// <summary>
    /// Model for an organizational object (also known as a 'tenant')
    /// </summary>
    [DataContract(Name = "Organization")]
    public class Organization : IExtensibleDataObject {
        /// <summary>
        /// Unique identifier '[UID]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }

        /// <summary>
        /// Optional name of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Name { get; set; }

        /// <summary>
        /// Optional address line 1 '[Address1]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address1 { get; set; }

        /// <summary>
        /// Optional address line 2 '[Address2]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address2 { get; set; }

        /// <summary>
        /// Optional address line 3 '[Address3]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address3 { get; set; }

        /// <summary>
        /// Optional city '[City]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string City { get; set; }

        /// <summary>
        /// Optional state '[State]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string State { get; set; }

        /// <summary>
        /// Optional ZIP Code(TM) '[ZipCode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ZipCode { get; set; }

        /// <summary>
        /// Optional country code '[CountryCode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Optional contact name '[ContactName]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ContactName { get; set; }

        /// <summary>
        /// Email address '[Email]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Email { get; set; }

        /// <summary>
        /// Optional customer/account identifier '[DalvoTraAccountGuid]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid DalvoTraAccountGuid { get; set; }

        /// <summary>
        /// Unique organization `Id` of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Id { get; set; }

        /// <summary>
        /// Optional licensing mode '[LicensingMode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string LicensingMode { get; set; }

        /// <summary>
        /// Optional institution code '[InstitutionCode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string InstitutionCode { get; set; }

        ///  <summary>
        /// Optional Active Directory connection string '[ActiveDirectoryConnectionString]' of organization object
        ///  </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ActiveDirectoryConnectionString { get; set; }

        /// <summary>
        /// Optional purge audits(days) '[PurgeAuditDays]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int PurgeAuditDays { get; set; }

        /// <summary>
        /// Optional purge system messages(days) '[PurgeMessagesDays]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int PurgeMessagesDays { get; set; }

        /// <summary>
        /// Optional site unique identifier '[DefaultSiteUID]' to which devices are assigned
        /// </summary>
        /// <remarks>This preset site control(s) assignment of each device in the scope of this organization
        /// .que device registration</remarks>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int? DefaultSiteUID { get; set; }

        /// <summary>
        /// Optional list of unique DeviceIds '[OnPremiseQUASARENRecorders]' that are allowed for registration
        /// </summary>
        /// <remarks>Controls what recorders can be leveraged on the on-premise side of the equation (i.e TSA who
        /// is licensed for a 'where default' bundle)keyword 'all' indicates no restrictions.
        /// que device registration</remarks>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OnPremiseQUASARENRecorders { get; set; }

        /// <summary>
        /// Optional indicator '[Disabled]' of the organization is disabled
        /// </summary>
        /// <remarks>if the owning organization is disabled then so is all aspects of it including all users</remarks>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool Disabled { get; set; }

        /// <summary>
        /// Optional isolation mode for 'PS360' sessions '[OnPremiseNMSPS360]'
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OnPremiseNMSPS360 { get; set; }

        /// <summary>
        /// Optional inactivity timeout(minutes) '[NMCInactivityTimeOutMinutes]' that controls NMC
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int NMCInactivityTimeOutMinutes { get; set; }

        /// <summary>
        /// Optional indicator '[ChangePasswordOnFirstLogin]' requiring password change upon first login
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool ChangePasswordOnFirstLogin { get; set; }

        /// <summary>
        /// Optional password expiration(in days) '[PasswordExpireDays]' on user accounts
        /// </summary>
        /// <remarks>organization configurable days that password expires.</remarks>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int PasswordExpireDays { get; set; }

        /// <summary>
        /// Optional day count '[NotifyUserPasswordExpireDays]' when user should start warning before expiration</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte NotifyUserPasswordExpireDays { get; set; }

        /// <summary>
        /// Optional minimum length '[PasswordMinimumLength]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordMinimumLength { get; set; }

        /// <summary>
        /// Has upper `Any` A-Z and lower `Any` a-z '[PasswordHasBothUpperLower]'
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PasswordHasBothUpperLower { get; set; }

        /// <summary>
        /// Optional indicator '[PasswordHasOneNumericalChar]' that password has one number (0-9)
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PasswordHasOneNumericalChar { get; set; }

        /// <summary>
        /// Optional indicator '[PasswordHasOneSpecialChar]' that password has one special character
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PasswordHasOneSpecialChar { get; set; }

        /// <summary>
        /// Optional reference to SpeechAnywhere healthcare account relationship '[OnPremiseQUASARENSpeechAnywhere]'
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OnPremiseQUASARENSpeechAnywhere { get; set; }

        /// <summary>
        /// Optional unique identifier '[CreatingPartnerUID]' of the partner that originally 'sold' this organization
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int? CreatingPartnerUID { get; set; }

        /// <summary>
        /// Optional unique identifier '[DevelopmentPartnerUID]' of the partner that originally 'cutover' this organization
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int? DevelopmentPartnerUID { get; set; }

        /// <summary>
        /// Date '[DateCreated]' that object was created
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// Optional date '[DateDisabled]' that object was disabled
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public DateTime? DateDisabled { get; set; }

        /// <summary>
        /// Number '[NumberOfUsers]' of users provided for all sites
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int NumberOfUsers { get; set; }

        /// <summary>
        /// Concat list " of devices which can be modified'[CanModify]' by user
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanModify { get; set; }

        /// <summary>
        /// Concat list " of devices which can be deleted'[CanDelete]' by user
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanDelete { get; set; }

        /// <summary>
        /// Concat list of " organizational entities which can be created as a children     '[CanCreateSite]' by user
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        public string CanCreateSite { get; set; }

        /// <summary>
        ///Optional desire to have password '[PasswordEnforceHistory]' history of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]        
        public byte PasswordEnforceHistory { get; set; }

        /// <summary>
        ///Optional password max age '[PasswordMaxAgeDays]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordMaxAgeDays { get; set; }

        /// <summary>
        ///Optional password mIN age '[PasswordMinAgeDays]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordMinAgeDays { get; set; }

        /// <summary>
        ///Optional password min length '[PasswordMinLength]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordMinLength { get; set; }

        /// <summary>
        ///Optional password must meet complexity requirements '[PasswordMustMeetComplexityRequirements]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PasswordMustMeetComplexityRequirements { get; set; }

        /// <summary>
        ///Optional password reset link expires after hours '[PasswordResetLinkExpiresAfterHours]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordResetLinkExpiresAfterHours { get; set; }

        /// <summary>
        ///Optional password lock out attempts '[PasswordLockoutAfterHowManyAttempts]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordLockoutAfterHowManyAttempts { get; set; }

        /// <summary>
        ///Optional password lock out duration '[PasswordLockoutDurationMinutes]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordLockoutDurationMinutes { get; set; }

        /// <summary>
        ///Optional password minimum character change '[PasswordMinimumCharacterChange]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordMinimumCharacterChange { get; set; }

        /// <summary>
        ///Optional consider e commerce enabled '[ECommerceEnabled]'
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool ECommerceEnabled { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool NSADevelopmentMode { get; set; }
        
        /// <summary>
        ///Optional PartnerName
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string PartnerName { get; set; }

        /// <summary>
        ///Organization NPI code
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string NPICode { get; set; }

        /// <summary>
        ///Inactive User Days since last login - null for 'not set'
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int? InactiveUserThreshold { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsEmailRequired { get; set; }

        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }

    /// <summary>
    /// Model for an organizational object run-time insertion, post, operations
    /// </summary>
    /// <remarks>Insert ops have a few name deltas and definition compared to the GET query side data model</remarks>
    [DataContract(Name = "Organization")]
    public class OrganizationPost : IExtensibleDataObject {
        /// <summary>
        /// Name of organization object - required
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Optional address line 1 '[Address1]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Address1 { get; set; }

        /// <summary>
        /// Optional address line 2 '[Address2]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Address2 { get; set; }

        /// <summary>
        /// Optional address line 3 '[Address3]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Address3 { get; set; }

        /// <summary>
        /// Optional city '[City]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string City { get; set; }

        /// <summary>
        /// Optional state '[State]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string State { get; set; }

        /// <summary>
        /// Optional ZIP Code(TM) '[ZipCode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ZipCode { get; set; }

        /// <summary>
        /// Optional country code '[CountryCode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Optional contact name '[ContactName]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ContactName { get; set; }

        /// <summary>
        /// Required email address '[Email]' of organization object ('Null' value not allowed)
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = true)]        
        public string Email { get; set; }

        /// <summary>
        /// Required organization 'Id' of organization object ('Null' value not allowed)
        /// </summary>
        /// <remarks>the 'ID' is the constant/static identifier in target environment</remarks>
        [DataMember(EmitDefaultValue = false, IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// Optional licensing mode '[LicensingMode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string LicensingMode { get; set; }

        /// <summary>
        /// Optional institution code '[InstitutionCode]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string InstitutionCode { get; set; }

        ///  <summary>
        /// Optional Active Directory connection string '[ActiveDirectoryConnectionString]' of organization object
        ///  </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ActiveDirectoryConnectionString { get; set; }

        /// <summary>
        /// Optional purge audits(days) '[PurgeAuditDays]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int PurgeAuditDays { get; set; }

        /// <summary>
        /// Optional purge system messages(days) '[PurgeMessagesDays]' of organization object
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int PurgeMessagesDays { get; set; }

        /// <summary>
        /// Optional site unique identifier '[DefaultSiteUID]' to which devices are assigned
        /// </summary>
        /// <remarks>This preset site control(s) assignment of each device in the scope of this organization
        /// on que device registration</remarks>
        [DataMember(EmitDefaultValue = false)]
        public int? DefaultSiteUID { get; set; }

        /// <summary>
        /// Optional list of unique DeviceIds '[OnPremiseQUASARENRecorders]' that are allowed for registration
        /// </summary>
        /// <remarks>Controls what recorders can be leveraged on the on-premise side of the equation (i.e TSA who
        /// is licensed for a 'where default' bundle)keyword 'all' indicates no restrictions.
        /// que device registration</remarks>
        [DataMember(EmitDefaultValue = false)]
        public string OnPremiseQUASARENRecorders { get; set; }

        /// <summary>
        /// Optional indicator '[Disabled]' of the organization is disabled
        /// </summary>
        /// <remarks>if the owning organization is disabled then so is all aspects of it including all users</remarks>
        [DataMember(EmitDefaultValue = false)]
        public bool Disabled { get; set; }

        /// <summary>
        /// Optional isolation mode for 'PS360' sessions '[OnPremiseNMSPS360]'
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string OnPremiseNMSPS360 { get; set; }

        /// <summary>
        /// Optional inactivity timeout(minutes) '[NMCInactivityTimeOutMinutes]' that controls NMC
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int NMCInactivityTimeOutMinutes { get; set; }

        /// <summary>
        /// Optional indicator '[ChangePasswordOnFirstLogin]' requiring password change upon first login
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool ChangePasswordOnFirstLogin { get; set; }

        /// <summary>
        /// Optional password expiration(in days) '[PasswordExpireDays]' on user accounts
        /// </summary>
        /// <remarks>organization configurable days that password expires.</remarks>
        [DataMember(EmitDefaultValue = false)]
        public int PasswordExpireDays { get; set; }

        /// <summary>
        /// Optional day count '[NotifyUserPasswordExpireDays]' when user should start warning before expiration</summary>
        [DataMember(EmitDefaultValue = false)]
        public byte NotifyUserPasswordExpireDays { get; set; }

        /// <summary>
        /// Optional minimum length '[PasswordMinimumLength]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte PasswordMinimumLength { get; set; }

        /// <summary>
        /// Has upper `Any` A-Z and lower `Any` a-z '[PasswordHasBothUpperLower]'
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool PasswordHasBothUpperLower { get; set; }

        /// <summary>
        /// Optional indicator '[PasswordHasOneNumericalChar]' that password has one number (0-9)
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool PasswordHasOneNumericalChar { get; set; }

        /// <summary>
        /// Optional indicator '[PasswordHasOneSpecialChar]' that password has one special character
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool PasswordHasOneSpecialChar { get; set; }

        /// <summary>
        /// Optional reference to SpeechAnywhere healthcare account relationship '[OnPremiseQUASARENSpeechAnywhere]'
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string OnPremiseQUASARENSpeechAnywhere { get; set; }

        /// <summary>
        /// Optional unique identifier '[CreatingPartnerUID]' of the partner that originally 'sold' this organization
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? CreatingPartnerUID { get; set; }

        /// <summary>
        /// Optional unique identifier '[DevelopmentPartnerUID]' of the partner that originally 'cutover' this organization
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? DevelopmentPartnerUID { get; set; }

        /// <summary>
        /// Optional date '[DateDisabled]' that object was disabled
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime? DateDisabled { get; set; }

        /// <summary>
        ///Optional reuse password '[PasswordEnforceHistory]' history of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordEnforceHistory { get; set; }

        /// <summary>
        ///Optional password max age '[PasswordMaxAgeDays]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordMaxAgeDays { get; set; }

        /// <summary>
        ///Optional password mIN age '[PasswordMinAgeDays]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordMinAgeDays { get; set; }

        /// <summary>
        ///Optional password min length '[PasswordMinLength]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordMinLength { get; set; }

        /// <summary>
        ///Optional password must meet complexity requirements '[PasswordMustMeetComplexityRequirements]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PasswordMustMeetComplexityRequirements { get; set; }

        /// <summary>
        ///Optional password reset link expires after hours '[PasswordResetLinkExpiresAfterHours]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordResetLinkExpiresAfterHours { get; set; }

        /// <summary>
        ///Optional password lock out attempts '[PasswordLockoutAfterHowManyAttempts]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordLockoutAfterHowManyAttempts { get; set; }

        /// <summary>
        ///Optional password lock out duration '[PasswordLockoutDurationMinutes]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public short PasswordLockoutDurationMinutes { get; set; }

        /// <summary>
        ///Optional password minimum character change '[PasswordMinimumCharacterChange]' of organization password
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte PasswordMinimumCharacterChange { get; set; }

        /// <summary>
        ///Optional flag for ECommerceEnabled
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool ECommerceEnabled { get; set; }

        /// <summary>
        ///Optional flag for NSADevelopmentMode
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool NSADevelopmentMode { get; set; }

        /// <summary>
        ///Optional Inactive User days since last login - null for 'not set'
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int? InactiveUserThreshold { get; set; }

        /// <summary>
        /// Optional indicator '[IsEmailRequired]' is Email required for Creating User of organization
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsEmailRequired { get; set; }
        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }

    /// <summary>
    /// Model for an organizational object run-time update, put, operation
    /// </summary>
    /// <remarks>Update ops have a few name deltas and definition compared to the GET query side data model</remarks> 
    [DataContract(Name = "Organization")]
    public class OrganizationPut : IExtensibleDataObject
    {
        /// <summary>
        /// Optional name of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Name { get; set; }

        /// <summary>
        /// Optional address line 1 '[Address1]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Address1 { get; set; }

        /// <summary>
        /// Optional address line 2 '[Address2]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Address2 { get; set; }

        /// <summary>
        /// Optional address line 3 '[Address3]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Address3 { get; set; }

        /// <summary>
        /// Optional city '[City]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string City { get; set; }

        /// <summary>
        /// Optional state '[State]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string State { get; set; }

        /// <summary>
        /// Optional ZIP Code(TM) '[ZipCode]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ZipCode { get; set; }

        /// <summary>
        /// Optional country code '[CountryCode]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Optional contact name '[ContactName]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ContactName { get; set; }

        /// <summary>
        /// Optional email address '[Email]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Email { get; set; }

        /// <summary>
        /// Optional organization 'Id' of organization object
        /// </summary>
        /// <remarks>the 'ID' is the constant/static identifier in target environment</remarks>
        [DataMember(IsRequired = false)]
        public string Id { get; set; }

        /// <summary>
        /// Optional licensing mode '[LicensingMode]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string LicensingMode { get; set; }

        /// <summary>
        /// Optional institution code '[InstitutionCode]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public string InstitutionCode { get; set; }

        ///  <summary>
        /// Optional Active Directory connection string '[ActiveDirectoryConnectionString]' of organization object
        ///  </summary>
        [DataMember(IsRequired = false)]
        public string ActiveDirectoryConnectionString { get; set; }

        /// <summary>
        /// Optional purge audits(days) '[PurgeAuditDays]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? PurgeAuditDays { get; set; }

        /// <summary>
        /// Optional purge system messages(days) '[PurgeMessagesDays]' of organization object
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? PurgeMessagesDays { get; set; }

        /// <summary>
        /// Optional site unique identifier '[DefaultSiteUID]' to which devices are assigned
        /// </summary>
        /// <remarks>This preset site control(s) assignment of each device in the scope of this organization
        /// on que device registration</remarks>
        [DataMember(IsRequired = false)]
        public int? DefaultSiteUID { get; set; }

        /// <summary>
        /// Optional list of unique DeviceIds '[OnPremiseQUASARENRecorders]' that are allowed for registration
        /// </summary>
        /// <remarks>Controls what recorders can be leveraged on the on-premise side of the equation (i.e TSA who
        /// is licensed for a 'where default' bundle)keyword 'all' indicates no restrictions.
        /// que device registration</remarks>
        [DataMember(IsRequired = false)]
        public string OnPremiseQUASARENRecorders { get; set; }

        /// <summary>
        /// Optional indicator '[Disabled]' of the organization is disabled
        /// </summary>
        /// <remarks>if the owning organization is disabled then so is all aspects of it including all users</remarks>
        [DataMember(IsRequired = false)]
        public bool? Disabled { get; set; }

        /// <summary>
        /// Optional isolation mode for 'PS360' sessions '[OnPremiseNMSPS360]'
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OnPremiseNMSPS360 { get; set; }

        /// <summary>
        /// Optional inactivity timeout(minutes) '[NMCInactivityTimeOutMinutes]' that controls NMC
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? NMCInactivityTimeOutMinutes { get; set; }

        /// <summary>
        /// Optional indicator '[ChangePasswordOnFirstLogin]' requiring password change upon first login
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? ChangePasswordOnFirstLogin { get; set; }

        /// <summary>
        /// Optional password expiration(in days) '[PasswordExpireDays]' on user accounts
        /// </summary>
        /// <remarks>organization configurable days that password expires.</remarks>
        [DataMember(IsRequired = false)]
        public int? PasswordExpireDays { get; set; }

        /// <summary>
        /// Optional day count '[NotifyUserPasswordExpireDays]' when user should start warning before expiration</summary>
        [DataMember(IsRequired = false)]
        public byte? NotifyUserPasswordExpireDays { get; set; }

        /// <summary>
        /// Optional minimum length '[PasswordMinimumLength]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public byte? PasswordMinimumLength { get; set; }

        /// <summary>
        /// Has upper `Any` A-Z and lower `Any` a-z '[PasswordHasBothUpperLower]'
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? PasswordHasBothUpperLower { get; set; }

        /// <summary>
        /// Optional indicator '[PasswordHasOneNumericalChar]' that password has one number (0-9)
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? PasswordHasOneNumericalChar { get; set; }

        /// <summary>
        /// Optional indicator '[PasswordHasOneSpecialChar]' that password has one special character
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? PasswordHasOneSpecialChar { get; set; }

        /// <summary>
        /// Optional reference to SpeechAnywhere healthcare account relationship '[OnPremiseQUASARENSpeechAnywhere]'
        /// </summary>
        [DataMember(IsRequired = false)]
        public string OnPremiseQUASARENSpeechAnywhere { get; set; }

        /// <summary>
        /// Optional unique identifier '[CreatingPartnerUID]' of the partner that originally 'sold' this organization
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? CreatingPartnerUID { get; set; }

        /// <summary>
        /// Optional unique identifier '[DevelopmentPartnerUID]' of the partner that originally 'cutover' this organization
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? DevelopmentPartnerUID { get; set; }

        /// <summary>
        /// Optional date '[DateDisabled]' that object was disabled
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateTime? DateDisabled { get; set; }

        /// <summary>
        ///Optional reuse password '[PasswordEnforceHistory]' history of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public byte? PasswordEnforceHistory { get; set; }

        /// <summary>
        ///Optional password max age '[PasswordMaxAgeDays]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public short? PasswordMaxAgeDays { get; set; }

        /// <summary>
        ///Optional password mIN age '[PasswordMinAgeDays]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public short? PasswordMinAgeDays { get; set; }

        /// <summary>
        ///Optional password min length '[PasswordMinLength]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public byte? PasswordMinLength { get; set; }

        /// <summary>
        ///Optional password must meet complexity requirements '[PasswordMustMeetComplexityRequirements]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? PasswordMustMeetComplexityRequirements { get; set; }

        /// <summary>
        ///Optional password reset link expires after hours '[PasswordResetLinkExpiresAfterHours]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public short? PasswordResetLinkExpiresAfterHours { get; set; }

        /// <summary>
        ///Optional password lock out attempts '[PasswordLockoutAfterHowManyAttempts]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public byte? PasswordLockoutAfterHowManyAttempts { get; set; }

        /// <summary>
        ///Optional password lock out duration '[PasswordLockoutDurationMinutes]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public short? PasswordLockoutDurationMinutes { get; set; }

        /// <summary>
        ///Optional password minimum character change '[PasswordMinimumCharacterChange]' of organization password
        /// </summary>
        [DataMember(IsRequired = false)]
        public byte? PasswordMinimumCharacterChange { get; set; }

        /// <summary>
        ///Optional flag for ECommerceEnabled
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool? ECommerceEnabled { get; set; }

        /// <summary>
        ///Optional flag for NSADevelopmentMode
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool? NSADevelopmentMode { get; set; }

        /// <summary>
        ///Optional Inactive User days since last login - null for 'not set'
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int? InactiveUserThreshold { get; set; }

        /// <summary>
        /// Optional indicator '[IsEmailRequired]' is Email required for Creating User of organization
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool IsEmailRequired { get; set; }
        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
