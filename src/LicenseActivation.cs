/*
 * Talks to the licensing server and decodes license-key data. CheckLicense sends the key, the
 * product slug and the device ID from GetDevideID, then parses the JSON reply. A "success" reply
 * is stored through PurchaseCode.SaveChanges. An "error" reply shows the server's message and
 * deletes the stored license file. Decrypt and GetExpiryDateFromKey work offline: they AES-decrypt
 * the middle segment of a key into a date.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace GetItFromClipboard
{
    class LicenseActivation
    {
        private static readonly string AesKey = "YOUR_AES_KEY_16B";
        private static readonly string AesIV = "YOUR_AES_IV_16BY";

        /// <summary>
        /// Returns the raw response body unparsed; network failures are not caught here and reach
        /// the caller.
        /// </summary>
        public static string CheckForUpdate(string licenseKey)
        {
            WebClient wc = new WebClient();

            // Download JSON data from the URL
            string jsonData = wc.DownloadString($"{ProductInfo.GetApiUrl("https://app.garvenix.com")}/api/CheckForUpdates?License={Uri.EscapeDataString(licenseKey)}");

            return jsonData;
        }

        /// <summary>
        /// Aes.Create defaults to CBC mode with PKCS7 padding. Input that is not Base64 throws
        /// FormatException, and ciphertext made with another key or IV throws
        /// CryptographicException.
        /// </summary>
        public static string Decrypt(string encryptedText)
        {
            Aes aesAlg = Aes.Create();
            // The Key setter accepts only 16, 24 or 32 bytes, and the IV must be 16 bytes, so
            // changing these strings changes whether this works at all.
            aesAlg.Key = System.Text.Encoding.UTF8.GetBytes(AesKey);
            aesAlg.IV = System.Text.Encoding.UTF8.GetBytes(AesIV);

            ICryptoTransform decryptor = aesAlg.CreateDecryptor();

            byte[] encryptedBytes = Convert.FromBase64String(encryptedText);
            byte[] decryptedBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);

            return System.Text.Encoding.UTF8.GetString(decryptedBytes);
        }

        /// <summary>
        /// Returns true only for a "success" reply; every failure path returns false, and most of
        /// them also show a message box.
        /// </summary>
        public static bool CheckLicense(string licenseKey)
        {
            try
            {
                WebClient wc = new WebClient();

                // Download JSON data from the URL
                string jsonData = wc.DownloadString($"{ProductInfo.GetApiUrl("https://app.garvenix.com")}/api/validatelicense?License={Uri.EscapeDataString(licenseKey)}&Product={ProductInfo.GetProductSlug()}&device={Uri.EscapeDataString(GetDevideID.GetUniqueID())}");

                dynamic json = JsonConvert.DeserializeObject(jsonData);

                // Deleting the stored file makes LoadLicense return an empty key next time, so a
                // rejected license is not reused offline.
                if (json.state == "error")
                {
                    string errorMessage = json.message;
                    MessageBox.Show(errorMessage, "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    try
                    {
                        // Failures such as a missing folder are swallowed so the rejection still
                        // returns false.
                        File.Delete(PurchaseCode.PathLicenseFile());
                    }
                    catch
                    {

                    }
                    return false;
                }

                if (json.state == "success")
                {
                    // The server's expirydate is taken as a day count from now: a value of 30
                    // gives now plus 30 days, and a lifetime type keeps the current time.
                    DateTime expiryDate = DateTime.Now;

                    // A missing licensetype makes this throw, which is caught below and reported
                    // as an error.
                    if (!((string)json.licensetype).StartsWith("lifetime"))
                    {
                        expiryDate = expiryDate.AddDays((int)json.expirydate);
                    }

                    var licenseInfo = new PurchaseCode
                    {
                        userEmail = json.userEmail,
                        LicenseKey = licenseKey,
                        ExpiryDate = expiryDate,
                        SoftName = json.softname,
                        Website = json.website,
                        LicenseType = json.licensetype,
                    };

                    PurchaseCode.SaveChanges(licenseInfo);
                    return true;
                }

                // Any other state value returns false silently, and the stored file is left alone.
                return false;
            }
            catch (Exception ex)
            {
                // This catches network, JSON and missing-field errors alike.
                MessageBox.Show("The was an error while checking your license.\r\nError MSG:" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// The key must split on '-' into exactly three parts. The middle part is Base64 ciphertext
        /// that must decrypt to a yyyy-MM-dd string, or ParseExact throws FormatException.
        /// </summary>
        public static DateTime GetExpiryDateFromKey(string licenseKey)
        {
            string[] parts = licenseKey.Split('-');
            if (parts.Length != 3)
                throw new FormatException("Invalid license key format.");

            string encryptedDate = parts[1];
            string decryptedDate = Decrypt(encryptedDate);

            return DateTime.ParseExact(decryptedDate, "yyyy-MM-dd", null);
        }
    }
}
