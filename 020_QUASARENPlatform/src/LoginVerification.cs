/*
 * Rejects login names that contain a few characters or patterns.
 */
using System;

namespace QUASAREN.Platform
{
    public class LoginVerification
    {
        #region Public Methods

        /// <summary>
        /// Returns false for a leading or trailing plain space, a colon, a backslash or a
        /// zero-width space (U+200B). Example: "jdoe" passes and " jdoe" fails. An empty string
        /// passes, and null throws.
        /// </summary>
        public static bool LoginIsValid(string login)
        {
            if (login.StartsWith(" "))
            {
                return false;
            }

            if (login.EndsWith(" "))
            {
                return false;
            }

            if (login.Contains(":"))
            {
                return false;
            }
            if (login.Contains(@"\"))
            {
                return false;
            }

            if (login.Contains("\u200B"))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
