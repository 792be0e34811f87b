using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>Conversions between SecureString and string.</summary>
    public static class SecureStringEx
    {
        /// <summary>Plain text of a SecureString; empty for null.</summary>
        public static string ConvertToString(this SecureString secureString)
        {
            if (secureString == null || secureString.Length == 0)
            {
                return string.Empty;
            }

            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.SecureStringToGlobalAllocUnicode(secureString);
                return Marshal.PtrToStringUni(ptr, secureString.Length);
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                {
                    Marshal.ZeroFreeGlobalAllocUnicode(ptr);
                }
            }
        }

        /// <summary>Appends the characters of text to the SecureString.</summary>
        public static void AppendString(this SecureString secureString, string text)
        {
            if (secureString == null || string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (char c in text)
            {
                secureString.AppendChar(c);
            }
        }
    }
}
