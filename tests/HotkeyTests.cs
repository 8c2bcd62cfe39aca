/*
 * Drives the shortcut end to end under X. One test licenses the program, saves a download folder
 * with downloading from URLs on, puts text on the clipboard with xclip and presses the keys with
 * xdotool. It expects the file to be saved, or FrmShowError for plain text. The other test checks
 * that FrmSetupShortcut changes FrmMain's static keycode fields only on Save.
 */
using SharpHook.Data;
using Xunit;

namespace GetItFromClipboard.Tests
{
    [Collection("App")]
    public class HotkeyTests : IDisposable
    {
        readonly LocalWebServer web = new LocalWebServer();
        /// <summary>
        /// The folder is only named here; nothing in the test creates it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose() => web.Dispose();

        [Fact]
        public void ShortcutDownloadsACopiedFileUrlIntoTheFolderAndRefusesPlainText()
        {
            Helpers.WriteLicensedState();
            // With the settings file gone, the settings start at their defaults, Ctrl + Shift + F,
            // which are the keys pressed below.
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/Qwik Paste/Settings.json");
            FrmMain main = Helpers.Show(() => new FrmMain());
            // FrmMain stays disabled during its licence check, so its fields are set only after it
            // is enabled again.
            Helpers.WaitFor(() => main.Enabled, "the licence check");
            // Invoke is used because the controls belong to the shared UI thread, not to the test
            // thread.
            main.Invoke(new Action(() =>
            {
                Helpers.Control<TextBox>(main, "txtFolder").Text = folder;
                Helpers.Control<CheckBox>(main, "chkDownloadFromURL").Checked = true;
            }));
            Helpers.Click(main, "btnsave");
            Helpers.Dismiss("Info");
            System.Diagnostics.Process clipboard = null;
            try
            {
                // The file is named after the URL's path, without its query string
                foreach (string copied in new[] { "song.mp3", "song.mp3?v=2" })
                {
                    // Deleting the file first makes each pass prove a new download. The second
                    // pass copies a URL with a query string that must still be saved as song.mp3.
                    File.Delete(Path.Combine(folder, "song.mp3"));
                    clipboard?.Kill();
                    // xclip holds the clipboard only while it runs, so it stays alive and is
                    // killed just before the next copy, leaving one owner at a time.
                    clipboard = Helpers.Run("xclip", "-quiet -selection clipboard", web.Url + copied);
                    // The pause lets xclip take the selection before the shortcut reads it.
                    Thread.Sleep(500);
                    Helpers.PressKeys("ctrl", "shift", "f");
                    Helpers.Dismiss("Info");
                    Assert.Equal(LocalWebServer.FileBytes, File.ReadAllBytes(Path.Combine(folder, "song.mp3")));
                }

                // With downloading from URLs turned off, the plain-text clipboard must bring up
                // FrmShowError.
                main.Invoke(new Action(() => Helpers.Control<CheckBox>(main, "chkDownloadFromURL").Checked = false));
                clipboard.Kill();
                clipboard = Helpers.Run("xclip", "-quiet -selection clipboard", "just some text");
                Thread.Sleep(500);
                Helpers.PressKeys("ctrl", "shift", "f");
                Helpers.WaitFor(() => Helpers.OpenForm(f => f is FrmShowError) != null, "FrmShowError");
            }
            finally
            {
                clipboard?.Kill();
                main.Invoke(new Action(() =>
                {
                    ((IDisposable)typeof(FrmMain).GetField("hook", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main)).Dispose();
                    main.Hide();
                }));
            }
        }

        [Fact]
        public void SetupRecordsTheFirstThreeDifferentKeysAndCancelKeepsTheOldShortcut()
        {
            // The statics are reset because earlier tests may have changed them. Cancel must leave
            // exactly these three.
            FrmMain.keycode1 = KeyCode.VcLeftControl;
            FrmMain.keycode2 = KeyCode.VcLeftShift;
            FrmMain.keycode3 = KeyCode.VcF;

            FrmSetupShortcut cancelled = Helpers.Show(() => new FrmSetupShortcut());
            Helpers.PressKeys("alt", "shift", "g");
            Helpers.Click(cancelled, "btncancel");
            Helpers.WaitFor(() => cancelled.IsDisposed, "Cancel");
            Assert.Equal(new[] { KeyCode.VcLeftControl, KeyCode.VcLeftShift, KeyCode.VcF }, new[] { FrmMain.keycode1, FrmMain.keycode2, FrmMain.keycode3 });

            FrmSetupShortcut setup = Helpers.Show(() => new FrmSetupShortcut());
            // Alt is pressed and released alone first, so the next Alt is a repeat. Alt, F5 and G
            // become the shortcut, and H, a fourth key, is ignored.
            Helpers.PressKeys("alt");
            Helpers.PressKeys("alt", "F5", "g", "h");
            // Save is expected to enable only once three different keys are recorded.
            Helpers.WaitFor(() => Helpers.Control<Button>(setup, "btnsave").Enabled, "three keys");
            Assert.Equal("VcLeftAlt + VcF5 + VcG", Helpers.Control<Label>(setup, "lblshortcut").Text);
            Helpers.Click(setup, "btnsave");
            Helpers.WaitFor(() => setup.IsDisposed, "Save");
            Assert.Equal(new[] { KeyCode.VcLeftAlt, KeyCode.VcF5, KeyCode.VcG }, new[] { FrmMain.keycode1, FrmMain.keycode2, FrmMain.keycode3 });
        }
    }
}
