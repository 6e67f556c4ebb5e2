/*
 * Event data carrying a wake-up word held in a SecureString. The WakeUpWord getter copies the
 * secret into unmanaged memory, builds a managed string from it, then zeroes and frees the
 * unmanaged copy in a finally block, so the copy is wiped even if string creation throws. Dispose
 * clears the SecureString and then disposes it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace FendaVik
{
    public class WakeUpWordDetectedEventArgs : EventArgs, IDisposable
    {
        public string WakeUpWord
        {
            get
            {
                IntPtr unmanagedWord = Marshal.SecureStringToGlobalAllocUnicode(secWakeUpWord);
                string s;
                try
                {
                    // The returned string is an ordinary managed string and is not wiped; only the
                    // unmanaged buffer is.
                    s = Marshal.PtrToStringUni(unmanagedWord);
                }
                finally
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(unmanagedWord);
                }
                GC.KeepAlive(this);
                return s;
            }
        }

        private readonly SecureString secWakeUpWord;

        private void CleanupResources()
        {
            // Clear empties the secure contents before the object itself is disposed.
            secWakeUpWord.Clear();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    CleanupResources();
                }

                finally
                {
                    // Runs in finally so the SecureString is released even if Clear throws.
                    secWakeUpWord.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
