using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace QUASAREN.Platform
{
    /// <summary>
    /// Defines the valid responses when accessing the password reset link.
    /// </summary>
    public enum PasswordResetFailureEnum : int
    {
        /// <summary>
        /// The request was completed successfully.
        /// </summary>
        Success = 0,

        /// <summary>
        /// The nmsresetpwdlink was not found in the query string.
        /// </summary>
        Missingnmsresetpwdlink = 1,

        /// <summary>
        /// The href value to the back end was not found in the query string.
        /// </summary>
        Missinghref = 2
    }

    /// <summary>
    /// Defines the possible Password Change statuses.
    /// </summary>
    public enum PasswordChangeStatusEnum : int
    {
        /// <summary>
        /// If there is no specific status to be conveyed to the caller
        /// </summary>
        None = 0,

        /// <summary>
        /// A password change is required and the user must provide the current password to do so.
        /// </summary>
        PasswordExipred = 1,

        /// <summary>
        /// A password change is required pursuant to the QUASAREN system requesting one.
        /// </summary>
        PasswordExpiredNoOldRequired = 2
    }

    /// <summary>
    /// Defines the sources by which a password change may be initiated.
    /// </summary>
    public enum PasswordChangeWorkflow : int
    {
        /// <summary>
        /// A standard password change decision to change
        /// </summary>
        NormalChange = 0,

        /// <summary>
        /// User has forgotten their password and is using the emailed
        /// token to make a change.
        /// </summary>
        ForgotPassword = 1,

        /// <summary>
        /// An admin is setting a new password on behalf of the target user.
        /// </summary>
        AdminChange = 2
    }

    /// <summary>
    /// Defines the possible outcomes of a calll to the ValidatePaswordComplexity operation.
    /// </summary>
    public enum PasswordValidationEnum : int
    {
        /// <summary>
        /// The password is acceptable.
        /// </summary>
        Success = 0,
        /// <summary>
        /// The password contains too many characters.
        /// </summary>
        PasswordExceedsMaxLength = 1,
        /// <summary>
        /// The password contains too few characters.
        /// </summary>
        PasswordFailMinLength = 2,
        /// <summary>
        /// The password does not conform to the complexity rules set on the 
        /// target entity.
        /// </summary>
        PasswordFailsComplexity = 3,
        /// <summary>
        /// The password is not being changed based on the number of prior passwords
        /// associated with the current account.
        /// </summary>
        PasswordFailsHistory = 4,
        /// <summary>
        /// The password contains disallowed characters.
        /// </summary>
        PasswordContainsIllegalChar = 5,
        /// <summary>
        /// The password is not being changed due to the minimum age allowed to change
        /// a password has not elapsed.
        /// </summary>
        PasswordFailedMinAge = 6
    }
}
