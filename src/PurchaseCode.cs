/*
 * Holds the license record and stores it as AES-encrypted JSON in Lcn.bin, inside a product-named
 * folder under the roaming application data directory. SaveChanges serializes and writes the
 * record, and LoadLicense reads it back. When no file exists, LoadLicense returns a record whose
 * LicenseKey is empty, and callers can treat that as having no license.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace GetItFromClipboard
{
    /// <summary>
    /// Newtonsoft serializes the public properties, so renaming one breaks reading files written
    /// earlier.
    /// </summary>
    [Serializable]
    public class PurchaseCode
    {
        public string SoftName { get; set; }
        public string Website { get; set; }
        public string LicenseKey { get; set; }
        public string LicenseType { get; set; }
        public string userEmail { get; set; }
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// SaveChanges and LoadLicense build this same path inline, so all three must change
        /// together.
        /// </summary>
        public static string PathLicenseFile() => $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}\\Lcn.bin";

        public static void SaveChanges(PurchaseCode items)
        {
            // Creating the folder first keeps WriteAllText from throwing
            // DirectoryNotFoundException.
            if (!Directory.Exists($"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}"))
                Directory.CreateDirectory($"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}");

            string jsonPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}\\Lcn.bin";

            var json = JsonConvert.SerializeObject(items);
            string encryptedText = AesOperation.EncryptString(json);
            // Any existing license file is overwritten.
            System.IO.File.WriteAllText(jsonPath, encryptedText);
        }

        public static PurchaseCode LoadLicense()
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName()))
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + ProductInfo.GetProductName());

            // Other fields stay null and ExpiryDate stays default(DateTime) when no file exists.
            PurchaseCode scannedLicense = new PurchaseCode { LicenseKey = "" };

            string licenseFilePath = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\{ProductInfo.GetProductName()}\\Lcn.bin";
            if (!File.Exists(licenseFilePath))
                return scannedLicense;

            string encryptedText = File.ReadAllText(licenseFilePath);
            // Exceptions from decrypting or parsing a damaged file are not caught here and reach
            // the caller.
            scannedLicense = JsonConvert.DeserializeObject<PurchaseCode>(AesOperation.DecryptString(encryptedText));
            return scannedLicense;
        }
    }
}
