using System;
using System.Security.Cryptography;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// AES-256-CBC (PKCS7) encryption with a key made from a key index. The key, key derivation
    /// and file layout are those of the decryption routine in BrireLio's MainForm_Disp.cs
    /// (AesCreateData, AesMakeAnagram, AesCreateCommonKey, AesDectyptFile).
    /// </summary>
    public class AESCryptographyManager
    {
        /// <summary>Length of the header in front of the hash in an EncryptAES result.</summary>
        private const int HEADER_LENGTH = 2;

        /// <summary>Length of the SHA-256 hash of the cipher text.</summary>
        private const int HASH_LENGTH = 32;

        private readonly int _keyIndex;
        private readonly string _key;

        public AESCryptographyManager(int keyIndex)
        {
            _keyIndex = keyIndex;
            string key = string.Empty;
            CreateData(ref key, keyIndex);
            _key = key;
        }

        /// <summary>Encrypts a text; the result is Base64. An empty text stays empty.</summary>
        public string Encode(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            byte[] encrypted = Encrypt(_key, Encoding.UTF8.GetBytes(text));
            return Convert.ToBase64String(encrypted);
        }

        /// <summary>
        /// Decrypts a text made by Encode. An empty text stays empty. Data that is not such a
        /// text throws CryptographicException.
        /// </summary>
        public string Decode(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            byte[] encrypted;
            try
            {
                encrypted = Convert.FromBase64String(text.Trim());
            }
            catch (FormatException ex)
            {
                throw new CryptographicException("The data is not encrypted text.", ex);
            }
            return Encoding.UTF8.GetString(Decrypt(_key, encrypted));
        }

        /// <summary>
        /// Encrypts data with the key: [2 header bytes][SHA-256 of the cipher text][cipher text].
        /// The header holds the key index (high byte first).
        /// </summary>
        public void EncryptAES(string key, byte[] data, ref byte[] encrypted)
        {
            byte[] cipherText = Encrypt(key, data);
            byte[] hash;
            using (SHA256 sha256 = SHA256.Create())
            {
                hash = sha256.ComputeHash(cipherText);
            }

            encrypted = new byte[HEADER_LENGTH + HASH_LENGTH + cipherText.Length];
            encrypted[0] = (byte)((_keyIndex >> 8) & 0xFF);
            encrypted[1] = (byte)(_keyIndex & 0xFF);
            Array.Copy(hash, 0, encrypted, HEADER_LENGTH, HASH_LENGTH);
            Array.Copy(cipherText, 0, encrypted, HEADER_LENGTH + HASH_LENGTH, cipherText.Length);
        }

        /// <summary>Makes the key text of the key index.</summary>
        public static void CreateData(ref string key, int keyIndex)
        {
            string fileVersion = "AcCommon.dll";
            fileVersion = MakeAnagram(fileVersion, keyIndex);
            byte[] iconKeyByte = (new UTF8Encoding()).GetBytes(fileVersion);
            for (int index = 0; index < iconKeyByte.Length; ++index)
            {
                int num = ~iconKeyByte[index];
                iconKeyByte[index] = (byte)num;
            }

            using (SHA256 sha256 = SHA256.Create())
            {
                var hashBytesSha256 = sha256.ComputeHash(iconKeyByte);
                for (int index = 0; index < hashBytesSha256.Length; index++)
                {
                    int num = ~hashBytesSha256[index];
                    hashBytesSha256[index] = (byte)num;
                }
                key = Convert.ToBase64String(hashBytesSha256);
            }
        }

        private static string MakeAnagram(string key, int id)
        {
            string anagram = string.Empty;

            switch (id)
            {
                // 0x03
                case 3:
                    anagram = key;
                    break;
                // 0x04
                case 4:
                    anagram = key.Substring(1) + key.Substring(0, 1);
                    break;
            }

            return anagram;
        }

        private static void CreateCommonKey(string password, int keySize, ref byte[] keyByte, int blockSize, ref byte[] ivByte)
        {
            byte[] saltByteDecode = Encoding.UTF8.GetBytes("<SALT>");

            // PBKDF2 (RFC 2898) with HMAC-SHA1 and 1000 iterations, read as one stream: the key
            // first, then the IV.
            byte[] derived = Pbkdf2HmacSha1(Encoding.UTF8.GetBytes(password), saltByteDecode, 1000, keySize / 8 + blockSize / 8);

            keyByte = new byte[keySize / 8];
            ivByte = new byte[blockSize / 8];
            Array.Copy(derived, 0, keyByte, 0, keyByte.Length);
            Array.Copy(derived, keyByte.Length, ivByte, 0, ivByte.Length);
        }

        /// <summary>
        /// PBKDF2 (RFC 2898) with HMAC-SHA1, as Rfc2898DeriveBytes computes it, but also for a salt
        /// shorter than the 8 bytes that Rfc2898DeriveBytes refuses.
        /// </summary>
        public static byte[] Pbkdf2HmacSha1(byte[] password, byte[] salt, int iterations, int length)
        {
            byte[] output = new byte[length];
            using (HMACSHA1 hmac = new HMACSHA1(password))
            {
                byte[] block = new byte[salt.Length + 4];
                Array.Copy(salt, block, salt.Length);
                int offset = 0;
                for (int blockIndex = 1; offset < length; blockIndex++)
                {
                    block[salt.Length] = (byte)(blockIndex >> 24);
                    block[salt.Length + 1] = (byte)(blockIndex >> 16);
                    block[salt.Length + 2] = (byte)(blockIndex >> 8);
                    block[salt.Length + 3] = (byte)blockIndex;

                    byte[] u = hmac.ComputeHash(block);
                    byte[] t = (byte[])u.Clone();
                    for (int i = 1; i < iterations; i++)
                    {
                        u = hmac.ComputeHash(u);
                        for (int j = 0; j < t.Length; j++)
                        {
                            t[j] ^= u[j];
                        }
                    }

                    int count = Math.Min(t.Length, length - offset);
                    Array.Copy(t, 0, output, offset, count);
                    offset += count;
                }
            }
            return output;
        }

        private static AesCryptoServiceProvider CreateAes(string password)
        {
            AesCryptoServiceProvider aes = new AesCryptoServiceProvider();
            aes.KeySize = 256;
            aes.BlockSize = 128;
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            byte[] keyByte = null;
            byte[] ivByte = null;
            CreateCommonKey(password, aes.KeySize, ref keyByte, aes.BlockSize, ref ivByte);
            aes.Key = keyByte;
            aes.IV = ivByte;
            return aes;
        }

        private static byte[] Encrypt(string password, byte[] data)
        {
            using (AesCryptoServiceProvider aes = CreateAes(password))
            using (ICryptoTransform transform = aes.CreateEncryptor())
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }

        private static byte[] Decrypt(string password, byte[] data)
        {
            // Cipher text is whole blocks. Some runtimes report other lengths with an
            // ArgumentException; the callers expect CryptographicException for bad data.
            if (data.Length == 0 || data.Length % 16 != 0)
            {
                throw new CryptographicException("The cipher text is not a whole number of blocks.");
            }
            using (AesCryptoServiceProvider aes = CreateAes(password))
            using (ICryptoTransform transform = aes.CreateDecryptor())
            {
                return transform.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
