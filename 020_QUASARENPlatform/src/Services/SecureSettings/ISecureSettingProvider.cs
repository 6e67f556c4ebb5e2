namespace QUASAREN.Platform.Services.SecureSettings
{
    public interface ISecureSettingProvider
    {
        /// <summary>
        /// Gets the SMTP secret.
        /// </summary>
        /// <param name="SMTPKey">The SMTP key.</param>
        /// <param name="smtpSecret">The SMTP secret.</param>
        string GETSMTPSecret(string SMTPKey, string smtpSecret);

        /// <summary>
        /// Sets the SMTP secret.
        /// </summary>
        /// <param name="smtpSecret">The SMTP secret.</param>
        /// <param name="key">The key.</param>
        /// <param name="newKey">The new key.</param>
        string SETSMTPSecret(string smtpSecret, string key, out string newKey);

        /// <summary>
        /// Gets the SMTP username.
        /// </summary>
        /// <param name="SMTPKey">The SMTP key.</param>
        /// <param name="smtpUsername">The SMTP username.</param>
        string GETSMTPUsername(string SMTPKey, string smtpUsername);

        /// <summary>
        /// Sets the SMTP username.
        /// </summary>
        /// <param name="smtpUsername">The SMTP username.</param>
        /// <param name="key">The key.</param>
        /// <param name="newKey">The new key.</param>
        string SETSMTPUsername(string smtpUsername, string key, out string newKey);

        /// <summary>
        /// Determines whether [is mode key vault].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is mode key vault]; otherwise, <c>false</c>.
        /// </returns>
        bool IsModeKeyVault();
    }
}
