using System.Linq;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Input checks of IPv4 addresses and passwords.
    /// </summary>
    public static class CheckParam
    {
        /// <summary>IpFormat: at least one field is a number 0-255.</summary>
        public const int IPFMT_NUMBER = 1;

        /// <summary>IpFormat: at least one field is empty.</summary>
        public const int IPFMT_EMPTY = 2;

        /// <summary>IpFormat: the text has four fields.</summary>
        public const int IPFMT_FOUR_FIELDS = 4;

        /// <summary>IpValid: the checked value is 0.0.0.0.</summary>
        public const int IPVALID_ALL0 = 1;

        /// <summary>IpValid: the address cannot be used for a host (0.x, 127.x, 224 and above).</summary>
        public const int IPVALID_BAD_ADDRESS = 2;

        /// <summary>IpValid: the subnet mask is not a run of 1 bits followed by 0 bits.</summary>
        public const int IPVALID_BAD_MASK = 4;

        /// <summary>IpValid selector: check the IP address.</summary>
        public const int IPVALID_TARGET_IP = 1;

        /// <summary>IpValid selector: check the subnet mask.</summary>
        public const int IPVALID_TARGET_MASK = 2;

        /// <summary>IpValid selector: check the default gateway.</summary>
        public const int IPVALID_TARGET_GATEWAY = 4;

        /// <summary>
        /// Password rules. The first five follow TextBoxCustomUserPass.ePasswordType in value and
        /// order.
        /// </summary>
        public enum ePasswordType
        {
            /// <summary>No rule on the characters.</summary>
            Dummy = 0,
            /// <summary>Letters and digits only.</summary>
            AlphaNumeric,
            /// <summary>Printable ASCII, at least 2 of upper case / lower case / digit / sign.</summary>
            AlphaNumericSign_2TypesMix,
            /// <summary>Printable ASCII, at least 3 of upper case / lower case / digit / sign.</summary>
            AlphaNumericSign_3TypesMix,
            /// <summary>No check.</summary>
            None,
            /// <summary>Printable ASCII, at least 2 of upper case / lower case / digit / sign.</summary>
            CheckComplex,
            /// <summary>Printable ASCII; only the NG word (e.g. the user name) is checked.</summary>
            Matching,
        }

        /// <summary>Result of PasswordEffectCheck.</summary>
        public enum ePasswordStatus
        {
            OK = 0,
            NG_CharType,
            NG_NgWord,
        }

        /// <summary>
        /// Format of a dotted IPv4 text ("a.b.c.d"). Returns flags: IPFMT_FOUR_FIELDS when it has
        /// four fields, IPFMT_NUMBER when a field is a number 0-255, IPFMT_EMPTY when a field is
        /// empty. A field that is neither gives neither flag (so 5 = a full address, 6 = all
        /// fields empty, 7 = partly filled).
        /// </summary>
        public static int IpFormat(string ipText)
        {
            if (ipText == null)
            {
                return 0;
            }

            string[] fields = ipText.Split('.');
            int result = fields.Length == 4 ? IPFMT_FOUR_FIELDS : 0;
            int flags = 0;
            foreach (string field in fields)
            {
                int value;
                if (field.Length == 0)
                {
                    flags |= IPFMT_EMPTY;
                }
                else if (field.Length <= 3 && field.All(c => c >= '0' && c <= '9')
                         && int.TryParse(field, out value) && value <= 255)
                {
                    flags |= IPFMT_NUMBER;
                }
                else
                {
                    return result;
                }
            }
            return result | flags;
        }

        /// <summary>
        /// Checks the values that the selector names (IPVALID_TARGET_*, OR-ed). Each value is an
        /// IPv4 address packed with the first octet in the low byte. Returns 0 when they are valid,
        /// else IPVALID_* flags.
        /// </summary>
        public static int IpValid(int ip, int mask, int gateway, int target)
        {
            int result = 0;
            if ((target & IPVALID_TARGET_IP) != 0)
            {
                result |= CheckHostAddress(ip);
            }
            if ((target & IPVALID_TARGET_MASK) != 0)
            {
                if (mask == 0)
                {
                    result |= IPVALID_ALL0;
                }
                else
                {
                    uint inverted = ~ToHostOrder(mask);
                    if ((inverted & (inverted + 1)) != 0)
                    {
                        result |= IPVALID_BAD_MASK;
                    }
                }
            }
            if ((target & IPVALID_TARGET_GATEWAY) != 0)
            {
                result |= CheckHostAddress(gateway);
            }
            return result;
        }

        /// <summary>True when the text has min to max characters.</summary>
        public static bool NumberDigitsCheck(string text, int min, int max)
        {
            if (text == null)
            {
                return false;
            }
            return min <= text.Length && text.Length <= max;
        }

        /// <summary>
        /// Checks a password against the rule of passwordType and, when checkNgWord is set,
        /// against ngWord (the user name or a word the password must not contain). Returns an
        /// ePasswordStatus value; 0 is OK.
        /// </summary>
        public static int PasswordEffectCheck(string password, string ngWord, bool checkNgWord, ePasswordType passwordType)
        {
            if (password == null)
            {
                password = string.Empty;
            }

            int minTypes;
            switch (passwordType)
            {
                case ePasswordType.None:
                    return (int)ePasswordStatus.OK;
                case ePasswordType.AlphaNumeric:
                    if (!password.All(IsAlphaNumeric))
                    {
                        return (int)ePasswordStatus.NG_CharType;
                    }
                    minTypes = 0;
                    break;
                case ePasswordType.AlphaNumericSign_2TypesMix:
                case ePasswordType.CheckComplex:
                    minTypes = 2;
                    break;
                case ePasswordType.AlphaNumericSign_3TypesMix:
                    minTypes = 3;
                    break;
                case ePasswordType.Matching:
                    minTypes = 1;
                    break;
                default:
                    minTypes = 0;
                    break;
            }

            if (minTypes > 0)
            {
                if (!password.All(c => c >= 0x21 && c <= 0x7E))
                {
                    return (int)ePasswordStatus.NG_CharType;
                }
                int types = (password.Any(char.IsUpper) ? 1 : 0)
                          + (password.Any(char.IsLower) ? 1 : 0)
                          + (password.Any(char.IsDigit) ? 1 : 0)
                          + (password.Any(c => !char.IsLetterOrDigit(c)) ? 1 : 0);
                if (types < minTypes)
                {
                    return (int)ePasswordStatus.NG_CharType;
                }
            }

            if (checkNgWord && !string.IsNullOrEmpty(ngWord) &&
                password.IndexOf(ngWord, System.StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return (int)ePasswordStatus.NG_NgWord;
            }

            return (int)ePasswordStatus.OK;
        }

        private static bool IsAlphaNumeric(char c)
        {
            return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9');
        }

        /// <summary>Packed address (first octet in the low byte) as a number with the first octet high.</summary>
        private static uint ToHostOrder(int packed)
        {
            uint v = (uint)packed;
            return ((v & 0xFF) << 24) | (((v >> 8) & 0xFF) << 16) | (((v >> 16) & 0xFF) << 8) | ((v >> 24) & 0xFF);
        }

        private static int CheckHostAddress(int packed)
        {
            if (packed == 0)
            {
                return IPVALID_ALL0;
            }
            uint first = (uint)packed & 0xFF;
            if (first == 0 || first == 127 || first >= 224)
            {
                return IPVALID_BAD_ADDRESS;
            }
            return 0;
        }
    }
}
