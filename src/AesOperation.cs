/*
 * Encrypts and decrypts strings with AES under a fixed key and IV. Text goes in as UTF-8 and comes
 * out as Base64, so DecryptString reverses EncryptString.
 */
using System.Security.Cryptography;
using System.Text;

namespace GetItFromClipboard
{
    public class AesOperation
    {
        private static readonly string AesKey = "YOUR_AES_KEY_FOR_LOCAL_FILES_32B";
        private static readonly string AesIV = "YOUR_AES_IV_16BY";

        public static string EncryptString(string plainText)
        {
            using Aes aes = Aes.Create();
            // The UTF-8 bytes of the key must be 16, 24 or 32 long and those of the IV exactly 16,
            // or these setters throw.
            aes.Key = Encoding.UTF8.GetBytes(AesKey);
            aes.IV = Encoding.UTF8.GetBytes(AesIV);
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
            // Aes.Create defaults to CBC with PKCS7 padding, so output is padded to whole 16-byte
            // blocks; e.g. 5 bytes of text give 16 bytes, which become 24 Base64 characters.
            return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length));
        }

        public static string DecryptString(string cipherText)
        {
            using Aes aes = Aes.Create();
            aes.Key = Encoding.UTF8.GetBytes(AesKey);
            aes.IV = Encoding.UTF8.GetBytes(AesIV);
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
        }
    }
}
