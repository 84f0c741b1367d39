using System;
using System.Security.Cryptography;
using System.Text;

namespace shared
{
    public class clsEncryption
    {
        /// <summary>
        /// AES keyed from the passkey, with an IV from the same passkey, so the result is fixed
        /// for a given text and key. A 10-character date fills one block: 24 Base64 characters.
        /// </summary>
        public string encrypt(string text, string key)
        {
            using (Aes oAes = Aes.Create())
            {
                oAes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
                oAes.IV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = oAes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(cipher);
            }
        }

        /// <summary>
        /// SHA-1 of input followed by salt, as 40 upper-case hex digits.
        /// </summary>
        public string sha1(string input, string salt)
        {
            byte[] hash = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(input + salt));
            return BitConverter.ToString(hash).Replace("-", "");
        }

        /// <summary>
        /// A new random key of 64 hex digits on every call.
        /// </summary>
        public string generateprivacykey()
        {
            byte[] key = new byte[32];
            new RNGCryptoServiceProvider().GetBytes(key);
            return BitConverter.ToString(key).Replace("-", "");
        }
    }
}
