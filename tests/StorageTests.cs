/*
 * Checks what survives a restart. A missing Settings.json gives Ctrl + Shift + F, and changed keys
 * load back after saving. A licence saved through PurchaseCode keeps its key out of the file's
 * plain text and reads back field by field.
 */
using SharpHook.Data;
using Xunit;

namespace GetItFromClipboard.Tests
{
    [Collection("App")]
    public class StorageTests
    {
        [Fact]
        public void SettingsStartWithCtrlShiftFAndKeepTheShortcutAcrossARestart()
        {
            // Removing the file forces LoadSettings onto its defaults.
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/Qwik Paste/Settings.json");
            Settings settings = Settings.LoadSettings();
            Assert.Equal(new[] { KeyCode.VcLeftControl, KeyCode.VcLeftShift, KeyCode.VcF }, new[] { settings.KeyCode1, settings.KeyCode2, settings.KeyCode3 });

            settings.KeyCode1 = KeyCode.VcRightAlt;
            settings.KeyCode2 = KeyCode.VcF5;
            settings.KeyCode3 = KeyCode.Vc7;
            Settings.SaveSettings(settings);

            Settings loaded = Settings.LoadSettings();
            Assert.Equal(new[] { KeyCode.VcRightAlt, KeyCode.VcF5, KeyCode.Vc7 }, new[] { loaded.KeyCode1, loaded.KeyCode2, loaded.KeyCode3 });
        }

        [Fact]
        public void LicenceFileIsWrittenEncryptedAndReadBack()
        {
            File.Delete(PurchaseCode.PathLicenseFile());
            Assert.Equal("", PurchaseCode.LoadLicense().LicenseKey);

            // The expiry carries hours, minutes and seconds, so a round trip that kept only the
            // day would fail.
            var expiry = new DateTime(2030, 1, 2, 3, 4, 5);
            PurchaseCode.SaveChanges(new PurchaseCode { LicenseKey = "KEY-123", SoftName = "Qwik Paste", LicenseType = "yearly", userEmail = "a@b.c", Website = "site", ExpiryDate = expiry });

            // The key must not appear in the file's text, which shows the licence is written
            // encrypted rather than as plain JSON.
            Assert.DoesNotContain("KEY-123", File.ReadAllText(PurchaseCode.PathLicenseFile()));
            PurchaseCode loaded = PurchaseCode.LoadLicense();
            Assert.Equal(("KEY-123", "Qwik Paste", "yearly", "a@b.c", "site", expiry), (loaded.LicenseKey, loaded.SoftName, loaded.LicenseType, loaded.userEmail, loaded.Website, loaded.ExpiryDate));
        }
    }
}
