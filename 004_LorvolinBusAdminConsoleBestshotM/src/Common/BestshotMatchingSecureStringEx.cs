/*
 * Adds an extension method that appends the characters of a string to a SecureString one by one,
 * in order.
 */
using System.Security;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Common
{
    public static class BestshotMatchingSecureStringEx
    {
        public static void AppendString(this SecureString secureString, string value)
        {
            foreach (var c in value)
            {
                secureString.AppendChar(c);
            }
        }
    }
}
