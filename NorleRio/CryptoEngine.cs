/*
 * Encrypts and decrypts strings with Triple DES under a key built from a fixed pass phrase, moving
 * ciphertext as Base64 text. Encrypt and Decrypt each build a fresh provider through Create, so
 * text can only be decrypted with the same useHashing flag it was encrypted with.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NorleRio
{
    /// <summary>
    /// Reversible Triple DES encryption of short strings to Base64 text. With useHashing the key
    /// is the MD5 hash of the pass phrase, else its first 24 bytes.
    /// </summary>
    public static class CryptoEngine
    {
        private const string PassPhrase = "NorleRio.CryptoEngine.Key";

        public static string Encrypt(string text, bool useHashing)
        {
            // With a fixed key and ECB mode, equal text always encrypts to equal Base64 text.
            using (var des = Create(useHashing))
            {
                // A null text throws from GetBytes; an empty text still yields one padding block:
                // 8 bytes, or 12 Base64 characters.
                var data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string cipher, bool useHashing)
        {
            using (var des = Create(useHashing))
            {
                // Text that is not Base64 throws FormatException; a wrong key or flag usually
                // fails the padding check with a CryptographicException.
                var data = Convert.FromBase64String(cipher);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static TripleDESCryptoServiceProvider Create(bool useHashing)
        {
            byte[] key;
            if (useHashing)
                using (var md5 = new MD5CryptoServiceProvider())
                    key = md5.ComputeHash(Encoding.UTF8.GetBytes(PassPhrase));
            else
            {
                key = new byte[24];
                // Bytes past the copied phrase stay zero in the 24-byte key.
                Array.Copy(Encoding.UTF8.GetBytes(PassPhrase), key, Math.Min(24, PassPhrase.Length));
            }
            // PKCS7 pads to the 8-byte block: a 5-byte text encrypts to 8 bytes and an 8-byte text
            // to 16.
            return new TripleDESCryptoServiceProvider { Key = key, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }
    }
}
