/*
 * Tests the licensing calls against the licence server of the App collection. A refused key must
 * fail CheckLicense and delete the licence file. The About window must show the licence details
 * and the notice read from update.json. The main window must open an ad window for the ad in
 * ad.json.
 */
using Newtonsoft.Json;
using Xunit;

namespace GetItFromClipboard.Tests
{
    [Collection("App")]
    public class LicenseServerTests
    {
        readonly StandInServer server;

        /// <summary>
        /// xUnit passes in the collection's single StandInServer, whose Folder holds the
        /// update.json and ad.json files it serves.
        /// </summary>
        public LicenseServerTests(StandInServer server) => this.server = server;

        [Fact]
        public void RefusedKeyFailsTheCheckAndRemovesTheLicenceFile()
        {
            PurchaseCode.SaveChanges(new PurchaseCode { LicenseKey = "ANY-KEY" });
            // The check runs on its own task so this thread can close the Invalid License box
            // before reading the result.
            var check = Task.Run(() => LicenseActivation.CheckLicense("ANY-KEY"));

            Helpers.Dismiss("Invalid License");
            Assert.False(check.Result);
            Assert.False(File.Exists(PurchaseCode.PathLicenseFile()));
        }

        [Fact]
        public void AboutShowsTheLicenceAndThePublishedUpdateNotice()
        {
            var prcode = new PurchaseCode { LicenseKey = "ANY-KEY", SoftName = "Qwik Paste", LicenseType = "lifetime", userEmail = "user@example.com" };
            File.Delete(Path.Combine(server.Folder, "update.json"));
            // With no update.json the server returns the literal text empty, and CheckForUpdate is
            // expected to return it unchanged.
            Assert.Equal("empty", LicenseActivation.CheckForUpdate(prcode.LicenseKey));

            // The newline, % and & test that the server's escaping and the program's unescaping
            // round-trip. The notice then shows the newline as \r\n.
            File.WriteAllText(Path.Combine(server.Folder, "update.json"), JsonConvert.SerializeObject(new { Message = "Version 2 is out:\n100% faster & better", URL = "http://127.0.0.1/download" }));
            FrmUpdates about = Helpers.Show(() => new FrmUpdates(true, prcode, true));
            // These values pin what the window writes: lbllicensetype reads Trial, while lblexpiry
            // holds the licence type capitalised.
            Assert.Equal(("Trial", "Lifetime", "user@example.com"), (Helpers.Control<Label>(about, "lbllicensetype").Text, Helpers.Control<Label>(about, "lblexpiry").Text, Helpers.Control<Label>(about, "lblemail").Text));

            Form notice = null;
            Helpers.WaitFor(() => (notice = Helpers.OpenForm(f => f is FrmShowUpdate && f.Visible)) != null, "FrmShowUpdate");
            Assert.Equal("Version 2 is out:\r\n100% faster & better", notice.Invoke(new Func<string>(() => Helpers.Control<TextBox>(notice, "txtmessage").Text)));
            notice.Invoke(new Action(() => notice.Close()));
            about.Invoke(new Action(() => about.Close()));
        }
    
        [Fact]
        public void MainWindowShowsTheAdThatTheServerGives()
        {
            Helpers.WriteLicensedState();
            // Nothing listens on port 1, so the image never loads. Only the address handed to the
            // PictureBox is checked.
            File.WriteAllText(Path.Combine(server.Folder, "ad.json"), JsonConvert.SerializeObject(new { imageurl = "http://127.0.0.1:1/ad.png", adurl = "http://127.0.0.1:1/", camid = "c1" }));
            try
            {
                FrmMain main = Helpers.Show(() => new FrmMain());
                Form ad = null;
                Helpers.WaitFor(() => (ad = Helpers.OpenForm(f => f is FrmShowAd)) != null, "FrmShowAd");
                Assert.Equal("http://127.0.0.1:1/ad.png", Helpers.Control<PictureBox>(ad, "picad").ImageLocation);
                ad.Invoke(new Action(() => ad.Close()));
                main.Invoke(new Action(() => main.Hide()));
            }
            finally
            {
                // ad.json is removed even on failure, so later tests that open FrmMain get empty
                // and no ad window.
                File.Delete(Path.Combine(server.Folder, "ad.json"));
            }
        }
    }
}
