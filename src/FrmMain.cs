/*
 * A window that saves clipboard content to a folder whenever a chosen three-key shortcut is
 * pressed anywhere on the desktop. On load it restores the shortcut from settings, keeps the form
 * disabled through a license step, and then asks a web API for an ad in the background. The
 * license step rechecks online on a schedule stored encrypted beside the executable. Save & Start
 * records the target folder and starts one global keyboard hook. Its key events fill a shared set,
 * and a release with all three shortcut keys held starts an STA thread that saves a bitmap, copies
 * a listed image or audio file, or starts a URL download. Closing disposes the hook and saves the
 * settings.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using SharpHook;
using SharpHook.Data;
using SharpHook.Reactive;
using System.Collections.Specialized;
using System.Drawing.Imaging;
using System.Net;

namespace GetItFromClipboard
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Set once the license step finishes; the check at the end of FrmMain_Load exits the
        /// application while it is false.
        /// </summary>
        bool IsLogged = false;
        bool IsTrial = false;
        /// <summary>
        /// Loaded at construction and loaded again after each license dialog, so a key entered
        /// there is seen by the code that follows.
        /// </summary>
        PurchaseCode prcode = PurchaseCode.LoadLicense();
        public FrmMain()
        {
            InitializeComponent();
        }
        private void btnchoose_Click(object sender, EventArgs e)
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            var result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }
        void ShowShortcut()
        {
            // KeyCode.ToString gives enum names, so the defaults display as "VcLeftControl +
            // VcLeftShift + VcF".
            lblshortcut.Text = keycode1.ToString() + " + " + keycode2.ToString() + " + " + keycode3.ToString();
        }
        /// <summary>
        /// Loaded once with the form. Its key codes are copied into the static fields on load,
        /// written back by btnsetup_Click and persisted only in FrmMain_FormClosing.
        /// </summary>
        Settings settings = Settings.LoadSettings();
        private async void FrmMain_Load(object sender, EventArgs e)
        {
            // The folder always starts as the startup path; only Choose changes it, and it is not
            // taken from settings.
            txtFolder.Text = Application.StartupPath;
            OurMethods.StyleButton(this);
            notifyIcon1.Icon = this.Icon;
            notifyIcon1.Text = this.Text;
            keycode1 = settings.KeyCode1;
            keycode2 = settings.KeyCode2;
            keycode3 = settings.KeyCode3;
            ShowShortcut();

            // Keeps the user out of the form while the awaited license work runs; it is re-enabled
            // after the license step.
            Enabled = false;
            //Logging
            if (prcode.LicenseKey == "")
            {
                // With no stored key the user is asked for one, and the timed online recheck below
                // is skipped for this launch.
                FrmLicense frmlicense = new FrmLicense();
                frmlicense.ShowDialog();
                prcode = PurchaseCode.LoadLicense();
                IsLogged = true;
            }
            if (!IsLogged)
            {
                // Becomes true either when the next check is not yet due or when the online check
                // accepts the key; otherwise the license dialog is shown.
                bool IsValid = false;
                //Check LicenseKeye
                bool CheckTheLicenseNow = false;

                //Path of License Check Timeout
                string PathOfCheckTimeout = Application.StartupPath + "\\lcs.bin";
                // If reading or decrypting fails before a decision, both flags stay false, so no
                // online check runs and the license dialog follows.
                try
                {
                    //Looding Data
                    if (File.Exists(PathOfCheckTimeout))
                    {
                        // The file holds encrypted JSON with "nextcheck" (DateTime ticks as a
                        // string) and "cycle" (the interval just scheduled).
                        string PathOfCheckTimeoutContent = AesOperation.DecryptString(File.ReadAllText(PathOfCheckTimeout));
                        dynamic PathOfCheckTimeoutContentObj = JsonConvert.DeserializeObject(PathOfCheckTimeoutContent);
                        // Example: a check scheduled at 10:00 on the "1hour" cycle stores 11:00; a
                        // launch at 11:30 is due, and it writes 23:30 with cycle "12hour".
                        if (new DateTime(Int64.Parse((string)PathOfCheckTimeoutContentObj.nextcheck)) < DateTime.Now)
                        {
                            CheckTheLicenseNow = true;
                            // The interval grows from 1 hour to 12 hours, then 1 day, then 2 days,
                            // and "2day" keeps rescheduling itself. An unrecognised cycle writes
                            // nothing, so every later launch stays due.
                            if ((string)PathOfCheckTimeoutContentObj.cycle == "1hour")
                                File.WriteAllText(PathOfCheckTimeout, AesOperation.EncryptString("{\"nextcheck\":\"" + DateTime.Now.AddHours(12).Ticks + "\",\"cycle\":\"12hour\"}"));
                            else if ((string)PathOfCheckTimeoutContentObj.cycle == "12hour")
                                File.WriteAllText(PathOfCheckTimeout, AesOperation.EncryptString("{\"nextcheck\":\"" + DateTime.Now.AddDays(1).Ticks + "\",\"cycle\":\"1day\"}"));
                            else if ((string)PathOfCheckTimeoutContentObj.cycle == "1day")
                                File.WriteAllText(PathOfCheckTimeout, AesOperation.EncryptString("{\"nextcheck\":\"" + DateTime.Now.AddDays(2).Ticks + "\",\"cycle\":\"2day\"}"));
                            else if ((string)PathOfCheckTimeoutContentObj.cycle == "2day")
                                File.WriteAllText(PathOfCheckTimeout, AesOperation.EncryptString("{\"nextcheck\":\"" + DateTime.Now.AddDays(2).Ticks + "\",\"cycle\":\"2day\"}"));
                        }
                        else
                        {
                            // Not due yet: the key is accepted without contacting the server.
                            CheckTheLicenseNow = false;
                            IsValid = true;
                        }

                    }
                    else
                    {//Write Data
                        CheckTheLicenseNow = true;
                        // First run: check now and start the schedule one hour ahead on the
                        // "1hour" cycle.
                        File.WriteAllText(PathOfCheckTimeout, AesOperation.EncryptString("{\"nextcheck\":\"" + DateTime.Now.AddHours(1).Ticks + "\",\"cycle\":\"1hour\"}"));
                    }
                }
                catch (Exception ex)
                {
                    // Only reports the error; the flow continues with whatever the flags hold.
                    MessageBox.Show(ex.Message);
                }
                // Network calls run on a pool thread. IsValid is captured by the lambda and read
                // after the await, so its value set inside is seen below.
                await Task.Run(() =>
                {
                // When no check is due the task does nothing, and neither the license nor update
                // calls are made.
                if (CheckTheLicenseNow)
                {
                    //Check If License Activation Reseted
                    if (LicenseActivation.CheckLicense(prcode.LicenseKey))
                        IsValid = true;

                    //Check fo update
                    string updates = LicenseActivation.CheckForUpdate(prcode.LicenseKey);
                    // The server returns the literal "empty" when there is no update. Any other
                    // reply is parsed as JSON carrying a URL-escaped Message and a URL.
                    if (updates != "empty")
                    {
                        dynamic data = JsonConvert.DeserializeObject(updates);
                        // Unescaping turns sequences such as "%20" into their characters before
                        // the line breaks are adjusted.
                        string message = Uri.UnescapeDataString((string)data.Message);
                        // Turns each "\n" into "\r\n" for display.
                        message = message.Replace("\n", "\r\n");
                        string url = (string)data.URL;
                        // Invoke is synchronous, so this task, and the awaiting load, wait until
                        // the update dialog is closed.
                        Invoke(new Action(() => new FrmShowUpdate(message, url).ShowDialog()));
                    }
                }
                });

                //Check License result
                if (!IsValid)
                {
                    // Shown when the timed or online check did not accept the key; the license is
                    // reloaded afterwards to pick up what the dialog stored.
                    FrmLicense frmlicense = new FrmLicense();
                    frmlicense.ShowDialog();
                    prcode = PurchaseCode.LoadLicense();
                }
                // Marks the license step as done so the form is enabled below.
                IsLogged = true;
            }
            if (!IsLogged)
                Application.Exit();
            //End of Loggin
            Enabled = true;
            // Reloaded after any dialog above so the title and header show the current license's
            // SoftName.
            prcode = PurchaseCode.LoadLicense();
            lblprogramname.Text = prcode.SoftName;
            Text = prcode.SoftName;
            // Not awaited: loading finishes at once, and an exception in the download does not
            // reach the UI thread.
            Task.Run(() =>
            {
                WebClient wc = new WebClient();
                // The license key is escaped so characters such as '&' or '+' survive in the query
                // string.
                string ad = wc.DownloadString(ProductInfo.GetApiUrl("https://app.licensing.example") + "/api/GetAdsForLicense?License=" + Uri.EscapeDataString(prcode.LicenseKey));
                // "empty" means no ad; otherwise the reply is JSON with imageurl, adurl and camid.
                if (ad != "empty")
                {
                    dynamic data = JsonConvert.DeserializeObject(ad);
                    string imageurl = data.imageurl;
                    string adurl = data.adurl;
                    string camid = data.camid;
                    new FrmShowAd(imageurl, adurl, camid, prcode.LicenseKey).ShowDialog();
                }
            });
        }
        public static bool IsStringAValidUrl(string urlString)
        {
            if (Uri.TryCreate(urlString, UriKind.Absolute, out Uri uriResult))
            {
                return uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps;
            }
            return false;
        }
        /// <summary>
        /// Copied from the text box on each Save click. When it is empty, saves go to the desktop
        /// and end in a drag form instead of a message box.
        /// </summary>
        string pathSelected = "";
        /// <summary>
        /// Mirrors the checkbox; each hotkey press reads it when deciding whether clipboard text
        /// may be downloaded.
        /// </summary>
        bool downloadFiles = false;
        /// <summary>
        /// Ensures the hook is created and subscribed only on the first Save; later clicks only
        /// update the folder.
        /// </summary>
        bool IsRunned = false;
        /// <summary>
        /// Holds the thread of the most recent hotkey press; each press replaces it.
        /// </summary>
        Thread staThread = null;
        /// <summary>
        /// Created here so FrmMain_FormClosing can dispose a hook even if Save was never clicked;
        /// the first Save replaces it.
        /// </summary>
        ReactiveGlobalHook hook = new ReactiveGlobalHook();
        [STAThread]
        private void btnsave_Click(object sender, EventArgs e)
        {
            // Runs before the early return, so a later Save still changes the folder used by the
            // running hook.
            pathSelected = txtFolder.Text;
            MessageBox.Show("Saved", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (IsRunned) return;
            IsRunned = true;
            hook = new ReactiveGlobalHook();
            // A HashSet is used, so auto-repeated press events for a held key add it only once.
            hook.KeyPressed.Subscribe(c =>
            {
                pressedKeys.Add(c.RawEvent.Keyboard.KeyCode);
            });
            // The shortcut fires when any key is released while all three configured keys are in
            // the set.
            hook.KeyReleased.Subscribe(s =>
            {
                if (pressedKeys.Contains(keycode1) && pressedKeys.Contains(keycode2) && pressedKeys.Contains(keycode3))
                {
                    // Start a new hidden STA thread just for clipboard operations
                    staThread = new Thread(() =>
                    {
                        // This press's own copy: the desktop fallback below must not stick to later presses
                        string pathSelected = this.pathSelected;

                        try
                        {
                            // The clipboard is read on this dedicated STA thread, set up below,
                            // rather than on the hook's callback thread.
                            IDataObject iData = Clipboard.GetDataObject();

                            // Try to get an image first, then fall back to file drops if needed
                            if (iData.GetDataPresent(DataFormats.Bitmap))
                            {
                                // Get the image directly
                                Image image = (Image)iData.GetData(DataFormats.Bitmap);
                                // Decides how the press ends: a desktop save opens a drag form and
                                // returns, while a folder save shows a message.
                                bool saveDirectlyToDesktop = false;
                                if (string.IsNullOrEmpty(pathSelected))
                                {
                                    //get the desktop folder
                                    pathSelected = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                    saveDirectlyToDesktop = true;
                                }
                                // Only the chosen folder is created when missing; the desktop is
                                // used as it is.
                                if (!saveDirectlyToDesktop)
                                {
                                    // Create directory if it doesn't exist
                                    if (!Directory.Exists(pathSelected))
                                        Directory.CreateDirectory(pathSelected);
                                }
                                // Generate a unique filename
                                string fileName = $"clipboard_image_{DateTime.Now:yyyyMMdd_HHmmss_fff}.png";
                                // The name carries the local time down to milliseconds
                                // (yyyyMMdd_HHmmss_fff), so presses in different milliseconds get
                                // distinct files.
                                string savedFilePath = Path.Combine(pathSelected, fileName);

                                // Save the image as PNG (completely independent)
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    // Save to memory stream first to avoid file locking issues
                                    image.Save(ms, ImageFormat.Png);
                                    // Rewinds after writing the PNG; without this CopyTo starts at
                                    // the end and writes an empty file.
                                    ms.Position = 0;

                                    // Write the file
                                    using (FileStream fs = new FileStream(savedFilePath, FileMode.Create))
                                    {
                                        // FileMode.Create overwrites a file of the same name.
                                        ms.CopyTo(fs);
                                    }
                                }
                                //wait
                                Thread.Sleep(1000);
                                // Invoke blocks this thread until the modal drag form closes.
                                if (saveDirectlyToDesktop == true)
                                {
                                    Invoke(new Action(() =>
                                    {
                                        new FileDragForm(savedFilePath).ShowDialog();

                                    }));
                                    return; // Exit the thread after showing the message
                                }
                                else
                                {
                                    // Alert on the UI thread
                                    Invoke(new Action(() =>
                                    {
                                        MessageBox.Show($"Image saved to {savedFilePath}", "flamingtext.net",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }));
                                }
                            }
                            else if (iData.GetDataPresent(DataFormats.FileDrop) &&
                                     iData.GetData(DataFormats.FileDrop) is string[] droppedFiles && droppedFiles.Length > 0 &&
                                     Path.GetExtension(droppedFiles[0]).ToLower() is ".bmp" or
                                     ".jpg" or
                                     ".jpeg" or
                                     ".png" or
                                     ".gif" or
                                     ".ico" or
                                     ".wav" or
                                     ".ogg" or
                                     ".opus" or
                                     ".flac" or
                                     ".mpa" or
                                     ".mp2" or
                                     ".mp1" or
                                     ".mpga" or
                                     ".mpega" or
                                     ".m2a" or
                                     ".mp3" or
                                     ".mp4")
                            {
                                // Handle file drop
                                StringCollection fileList = Clipboard.GetFileDropList();
                                // Only the first file of the drop list is copied; the extension
                                // test above also looked only at the first entry.
                                string[] files = fileList.Cast<string>().ToArray();

                                bool saveDirectlyToDesktop = false;
                                if (pathSelected == "" || pathSelected == null)
                                {
                                    //get the desktop folder
                                    pathSelected = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                    saveDirectlyToDesktop = true;
                                }
                                if (!saveDirectlyToDesktop)
                                {
                                    // Create directory if it doesn't exist
                                    if (!Directory.Exists(pathSelected))
                                        Directory.CreateDirectory(pathSelected);
                                }
                                // The source extension is kept, so a copied ".mp3" file is saved
                                // as clipboard_image_<time>.mp3.
                                string fileName = $"clipboard_image_{DateTime.Now:yyyyMMdd_HHmmss_fff}{Path.GetExtension(files[0])}";
                                string savedFilePath = Path.Combine(pathSelected, fileName);

                                // The final argument true lets the copy replace an existing file
                                // of that name.
                                File.Copy(files[0], savedFilePath, true);
                                //wait
                                Thread.Sleep(1000);
                                if (saveDirectlyToDesktop == true)
                                {
                                    Invoke(new Action(() =>
                                    {
                                        new FileDragForm(savedFilePath).ShowDialog();

                                    }));
                                    return; // Exit the thread after showing the message
                                }
                                else
                                {
                                    // Alert on the UI thread
                                    Invoke(new Action(() =>
                                    {
                                        MessageBox.Show($"Image saved to {savedFilePath}", "flamingtext.net",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }));
                                }

                            }
                            else if (iData.GetDataPresent(DataFormats.Text) && downloadFiles == true)
                            {
                                // The text must be an absolute http(s) URL and pass
                                // FileDownloader.IsDownloadableFile. .Result blocks this thread
                                // until that check completes.
                                string url = iData.GetData(DataFormats.Text).ToString();
                                if (IsStringAValidUrl(url) && FileDownloader.IsDownloadableFile(url).Result == true)
                                {
                                    // The name is the path's last part, without query or trailing slash; a bare host gives its name
                                    Uri uri = new Uri(url);
                                    string ObjectPath = Path.GetFileName(uri.AbsolutePath.TrimEnd('/'));
                                    if (ObjectPath == "") ObjectPath = uri.Host;
                                    //check if the file is not existing then download it
                                    bool SaveDirectlyToDesktop = false;
                                    if (pathSelected == "" || pathSelected == null)
                                    {
                                        //get the desktop folder
                                        pathSelected = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                        SaveDirectlyToDesktop = true;
                                    }
                                    if (!SaveDirectlyToDesktop)
                                    {
                                        // Create directory if it doesn't exist
                                        if (!Directory.Exists(pathSelected))
                                            Directory.CreateDirectory(pathSelected);
                                    }
                                    // When a file of that name already exists, nothing is
                                    // downloaded and no message is shown.
                                    ObjectPath = Path.Combine(pathSelected, ObjectPath);
                                    if (!File.Exists(ObjectPath))
                                    {
                                        Thread.Sleep(1000);
                                        if (SaveDirectlyToDesktop == true)
                                        {
                                            Invoke(new Action(() =>
                                            {
                                                // The clipboard text is read again on the UI thread.
                                                // Show is non-modal, so this thread does not wait
                                                // for the download.
                                                FrmDownloadFileProgress frmDownloadFileProgress = new FrmDownloadFileProgress(Clipboard.GetText(), ObjectPath);
                                                frmDownloadFileProgress.Show();
                                            }));
                                            return; // Exit the thread after showing the message
                                        }
                                        else
                                        {
                                            // Alert on the UI thread
                                            Invoke(new Action(() =>
                                            {
                                                FrmDownloadFileProgress frmDownloadFileProgress = new FrmDownloadFileProgress(Clipboard.GetText(), ObjectPath);
                                                frmDownloadFileProgress.Show();
                                            }));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Also reached for copied text while URL downloads are disabled,
                                // and for a copied file whose extension is not listed.
                                Invoke(new Action(() =>
                                {
                                    new FrmShowError("No supported image or audio file found in clipboard!").Show();
                                }));
                            }
                        }
                        catch (Exception ex)
                        {
                            // Show error on UI thread
                            Invoke(new Action(() =>
                            {
                                // Any failure in the branches above, such as a file or folder
                                // error, is shown in a non-modal error form.
                                new FrmShowError("Error processing clipboard: " + ex.Message).Show();
                            }));
                        }
                    });

                    // Set STA and background properties
                    staThread.SetApartmentState(ApartmentState.STA);
                    // A background thread does not keep the process alive after the UI exits.
                    staThread.IsBackground = true;
                    staThread.Start();
                }
                // Example: holding Ctrl+Shift+F and releasing F gives a count of 3, so the set is
                // cleared and keys still held are forgotten until pressed again. Holding
                // Ctrl+Shift and releasing Shift leaves {Ctrl}.
                if (pressedKeys.Count > 2)
                {
                    pressedKeys.Clear();
                }
                pressedKeys.Remove(s.RawEvent.Keyboard.KeyCode);
            });

            // Starts the hook on its own thread; the returned task is not awaited, so the click
            // returns at once.
            hook.RunAsync();
        }
        /// <summary>
        /// Static and shared by both hook subscriptions; it tracks the keys pressed since the last
        /// clear.
        /// </summary>
        private static readonly HashSet<KeyCode> pressedKeys = new HashSet<KeyCode>();
        /// <summary>
        /// Public and static, so other code can assign the shortcut directly; these defaults give
        /// Ctrl+Shift+F until settings load on form load.
        /// </summary>
        public static KeyCode keycode1 = KeyCode.VcLeftControl;
        public static KeyCode keycode2 = KeyCode.VcLeftShift;
        public static KeyCode keycode3 = KeyCode.VcF;
        public static bool IsDownloadFinished = false;
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Minimizing moves the app to the tray and shows a 500 ms balloon; the hook keeps
            // running while the form is hidden.
            if (this.WindowState == FormWindowState.Minimized)
            {
                notifyIcon1.Visible = true;
                this.Hide(); // Hide the form from view
                this.ShowInTaskbar = false; // Hide from taskbar
                notifyIcon1.ShowBalloonTip(500, "Application Minimized",
                    "The application is running in the background.",
                    ToolTipIcon.Info);
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                // Restoring removes the tray icon again; the double-click handler relies on this
                // path too.
                notifyIcon1.Visible = false;
                this.ShowInTaskbar = true;
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Show must come before setting Normal, so the hidden window becomes visible and the
            // Resize handler runs its restore branch.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            notifyIcon1.Visible = false;
            this.Activate();
        }

        private void btnsetup_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the static key codes are read only after it closes, and are
            // copied into settings for saving on close.
            new FrmSetupShortcut().ShowDialog();
            ShowShortcut();
            settings.KeyCode1 = keycode1;
            settings.KeyCode2 = keycode2;
            settings.KeyCode3 = keycode3;
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void lblshortcut_Click(object sender, EventArgs e)
        {

        }

        private void chkDownloadFromURL_CheckedChanged(object sender, EventArgs e)
        {
            // Only future presses are affected; a press already being handled read the earlier
            // value.
            downloadFiles = chkDownloadFromURL.Checked;
        }

        private void btnabout_Click(object sender, EventArgs e)
        {
            new FrmUpdates(IsTrial, prcode, false).ShowDialog();
        }

        /// <summary>
        /// Disposing the hook stops global key capture before the settings are written and the
        /// application exits.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            hook.Dispose();
            Settings.SaveSettings(settings);
            Application.Exit();
        }
    }
}
