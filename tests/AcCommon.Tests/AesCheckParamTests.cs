using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace AcCommon.Tests
{
    public class AesTests
    {
        [Fact]
        public void EncodeThenDecode_GivesTheText_AndEmptyStaysEmpty()
        {
            var aes = new AESCryptographyManager(0);
            string encoded = aes.Encode("6f1c2d-GUID 2026/12/13");
            Assert.NotEqual("6f1c2d-GUID 2026/12/13", encoded);
            Assert.Equal("6f1c2d-GUID 2026/12/13", new AESCryptographyManager(0).Decode(encoded));
            Assert.Equal(string.Empty, aes.Encode(string.Empty));
            Assert.Equal(string.Empty, aes.Decode(string.Empty));
        }

        [Fact]
        public void Decode_RefusesBadCipherText()
        {
            var aes = new AESCryptographyManager(0);
            Assert.Throws<CryptographicException>(() => aes.Decode("not base64 !"));
            Assert.Throws<CryptographicException>(() => aes.Decode(Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5 })));
            // Text of another key does not decode.
            string other = new AESCryptographyManager(3).Encode("secret");
            Assert.Throws<CryptographicException>(() => aes.Decode(other));
        }

        [Fact]
        public void EncryptAES_WritesHeaderHashAndCipherText()
        {
            string key = string.Empty;
            AESCryptographyManager.CreateData(ref key, 0);
            var aes = new AESCryptographyManager(0);
            byte[] data = Encoding.UTF8.GetBytes("{\"guid\":\"x\"}");
            byte[] enc = null;
            aes.EncryptAES(key, data, ref enc);

            Assert.Equal(new byte[] { 0, 0 }, enc.Take(2).ToArray());
            byte[] cipher = enc.Skip(34).ToArray();
            using (var sha = SHA256.Create())
            {
                Assert.Equal(sha.ComputeHash(cipher), enc.Skip(2).Take(32).ToArray());
            }
            Assert.Equal("{\"guid\":\"x\"}", aes.Decode(Convert.ToBase64String(cipher)));
        }
    }

    public class CheckParamTests
    {
        private static int Pack(int a, int b, int c, int d)
        {
            return (d << 24) | (c << 16) | (b << 8) | a;
        }

        [Theory]
        [InlineData("192.168.0.10", 5)]
        [InlineData("...", 6)]
        [InlineData("192..0.10", 7)]
        [InlineData("256.1.1.1", 4)]
        [InlineData("1.a.1.1", 4)]
        [InlineData("1.2.3", 1)]
        public void IpFormat_Flags(string text, int expected)
        {
            Assert.Equal(expected, CheckParam.IpFormat(text));
        }

        [Fact]
        public void IpValid_ChecksAddressMaskAndGateway()
        {
            Assert.Equal(0, CheckParam.IpValid(Pack(192, 168, 0, 10), 0, 0, 1));
            Assert.Equal(1, CheckParam.IpValid(0, 0, 0, 1));
            Assert.Equal(2, CheckParam.IpValid(Pack(127, 0, 0, 1), 0, 0, 1));
            Assert.Equal(2, CheckParam.IpValid(Pack(224, 0, 0, 1), 0, 0, 1));
            Assert.Equal(0, CheckParam.IpValid(0, Pack(255, 255, 255, 0), 0, 2));
            Assert.Equal(4, CheckParam.IpValid(0, Pack(255, 0, 255, 0), 0, 2));
            Assert.Equal(1, CheckParam.IpValid(0, 0, 0, 2));
            Assert.Equal(2, CheckParam.IpValid(0, 0, Pack(0, 1, 2, 3), 4));
            Assert.Equal("192.168.0.10", ConvertIp.ToString(Pack(192, 168, 0, 10)));
        }

        [Fact]
        public void PasswordEffectCheck_Branches()
        {
            Assert.Equal((int)CheckParam.ePasswordStatus.NG_CharType,
                CheckParam.PasswordEffectCheck("abc!123", null, true, CheckParam.ePasswordType.AlphaNumeric));
            Assert.Equal(0, CheckParam.PasswordEffectCheck("abc123", null, true, CheckParam.ePasswordType.AlphaNumeric));
            Assert.Equal((int)CheckParam.ePasswordStatus.NG_CharType,
                CheckParam.PasswordEffectCheck("abc123", null, true, CheckParam.ePasswordType.AlphaNumericSign_3TypesMix));
            Assert.Equal(0, CheckParam.PasswordEffectCheck("Abc123", null, true, CheckParam.ePasswordType.AlphaNumericSign_3TypesMix));
            Assert.Equal((int)CheckParam.ePasswordStatus.NG_CharType,
                CheckParam.PasswordEffectCheck("pass word1", null, true, CheckParam.ePasswordType.CheckComplex));
            Assert.Equal((int)CheckParam.ePasswordStatus.NG_NgWord,
                CheckParam.PasswordEffectCheck("xAdmin99", "admin", true, CheckParam.ePasswordType.Matching));
            Assert.Equal(0, CheckParam.PasswordEffectCheck("xAdmin99", "admin", false, CheckParam.ePasswordType.Matching));
            Assert.Equal(0, CheckParam.PasswordEffectCheck("ｱ", "ｱ", true, CheckParam.ePasswordType.None));

            Assert.True(CheckParam.NumberDigitsCheck("12345678", 8, 32));
            Assert.False(CheckParam.NumberDigitsCheck("1234567", 8, 32));
            Assert.False(CheckParam.NumberDigitsCheck(new string('a', 33), 8, 32));
        }
    }
}
