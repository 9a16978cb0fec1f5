// Stand-in for StringCipher of the MsCommonToolset library, which no registry serves. Written from
// the editor's own calls: a pass phrase made from a word, and the encrypt/decrypt pair for a save's
// text. AES-256 (CBC) with a key derived from the pass phrase by PBKDF2; the result is Base64 text
// of salt, IV and cipher bytes.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NorvaRia.MsCommonToolset.Library
{
    public static class StringCipher
    {
        private const int SaltSize = 16;
        private const int Iterations = 1000;

        /// <summary>
        /// The same word always gives the same pass phrase.
        /// </summary>
        public static string GeneratePassPhrase(string word)
        {
            using (var sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(word))).Replace("-", "");
            }
        }

        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }

            using (Aes aes = MakeAes(passPhrase, salt))
            {
                aes.GenerateIV();
                using (var output = new MemoryStream())
                {
                    output.Write(salt, 0, salt.Length);
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(plainText);
                        crypto.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }

        /// <summary>
        /// Throws FormatException or CryptographicException for text that Encrypt did not make
        /// with this pass phrase.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] all = Convert.FromBase64String(cipherText.Trim());
            byte[] salt = new byte[SaltSize];
            Array.Copy(all, salt, SaltSize);

            using (Aes aes = MakeAes(passPhrase, salt))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(all, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;
                int start = SaltSize + iv.Length;
                using (var input = new MemoryStream(all, start, all.Length - start))
                using (var crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var reader = new StreamReader(crypto, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        private static Aes MakeAes(string passPhrase, byte[] salt)
        {
            Aes aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes(passPhrase, salt, Iterations))
            {
                aes.Key = derive.GetBytes(32);
            }
            return aes;
        }
    }
}
