using System;
using Microsoft.Win32;

namespace Zentevik.GALNENIA.SpeechExec.Internal
{
    /// <summary>
    /// The operating system's product name (e.g. "Windows 10 Pro"), as Windows records it.
    /// </summary>
    public static class OSFriendlyNameHelper
    {
        public static string FriendlyName
        {
            get
            {
                string productName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", null) as string;
                return productName ?? Environment.OSVersion.VersionString;
            }
        }
    }
}
