using System.Security;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Xunit;

namespace AcWpfControl.Tests
{
    /// <summary>The checks of the new-user registration (user name, password, repeat).</summary>
    public class InputCheckTests
    {
        private static SecureString Secure(string text)
        {
            var s = new SecureString();
            foreach (char c in text)
            {
                s.AppendChar(c);
            }
            return s;
        }

        [Fact]
        public void LengthCheck_bounds_are_inclusive_for_text_and_secure_text()
        {
            Assert.Equal((int)InputCheck.CheckResult.ErrMinLength, InputCheck.LengthCheck("abcd", 5, 32));
            Assert.Equal((int)InputCheck.CheckResult.NoErr, InputCheck.LengthCheck("abcde", 5, 32));
            Assert.Equal((int)InputCheck.CheckResult.ErrMaxLength, InputCheck.LengthCheck(new string('a', 33), 5, 32));
            Assert.Equal((int)InputCheck.CheckResult.ErrMinLength, InputCheck.LengthCheck(Secure("1234567"), 8, 32));
            Assert.Equal((int)InputCheck.CheckResult.NoErr, InputCheck.LengthCheck(Secure("12345678"), 8, 32));
        }

        [Fact]
        public void Password_must_not_contain_the_user_name_and_must_be_printable_ascii()
        {
            Assert.Equal((int)InputCheck.CheckResult.NoErr, InputCheck.CharCheck(Secure("Secret#2026"), "admin", CheckParam.ePasswordType.Matching));
            Assert.Equal((int)InputCheck.CheckResult.ErrNgWord, InputCheck.CharCheck(Secure("myADMIN#1"), "admin", CheckParam.ePasswordType.Matching));
            Assert.Equal((int)InputCheck.CheckResult.ErrCharType, InputCheck.CharCheck(Secure("pass word"), "admin", CheckParam.ePasswordType.Matching));
        }

        [Fact]
        public void Repeated_password_must_match()
        {
            Assert.Equal((int)InputCheck.CheckResult.NoErr, InputCheck.MatchCheck(Secure("Secret#2026"), Secure("Secret#2026")));
            Assert.Equal((int)InputCheck.CheckResult.ErrMacth, InputCheck.MatchCheck(Secure("Secret#2026"), Secure("Secret#2025")));
        }
    }
}
