/*
 * Shows license details taken from a PurchaseCode and checks for updates on request, or straight
 * after loading. The check runs LicenseActivation.CheckForUpdate off the UI thread. A reply of
 * "empty" means no update; any other reply is parsed as JSON, and its Message and URL feed an
 * FrmShowUpdate dialog.
 */
using Newtonsoft.Json;

namespace GetItFromClipboard
{
    public partial class FrmUpdates : Form
    {
        PurchaseCode prcode;
        bool checkNow;
        public FrmUpdates(bool isTrial, PurchaseCode prcode, bool checkNow)
        {
            InitializeComponent();
            this.prcode = prcode;
            this.checkNow = checkNow;
            lblprogramname.Text = prcode.SoftName;
            // isTrial overrides the stored license type for display only.
            lbllicensetype.Text = isTrial ? "Trial" : prcode.LicenseType;
            // The null guard keeps StartsWith from throwing. A type starting with "lifetime", e.g.
            // "lifetime-pro", shows Lifetime instead of a date.
            lblexpiry.Text = (prcode.LicenseType ?? "").StartsWith("lifetime") ? "Lifetime" : prcode.ExpiryDate.ToShortDateString();
            lblemail.Text = prcode.userEmail;
            lblwebsite.Text = prcode.Website;
        }

        private void FrmUpdates_Load(object sender, EventArgs e)
        {
            OurMethods.StyleButton(this);
            if (checkNow)
                btncheck.PerformClick();
        }

        private async void btncheck_Click(object sender, EventArgs e)
        {
            // Disabling the button blocks a second check while one runs. It is re-enabled after
            // both success and failure, because the catch takes every exception.
            btncheck.Enabled = false;
            try
            {
                string updates = await Task.Run(() => LicenseActivation.CheckForUpdate(prcode.LicenseKey));
                if (updates == "empty")
                {
                    MessageBox.Show("You are using the latest version.", "Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    dynamic data = JsonConvert.DeserializeObject(updates);
                    // Message arrives percent-encoded. If Message is missing, the cast yields
                    // null, UnescapeDataString throws, and the catch reports it. Bare \n breaks
                    // become \r\n so the multiline TextBox shows them.
                    string message = Uri.UnescapeDataString((string)data.Message);
                    message = message.Replace("\n", "\r\n");
                    string url = (string)data.URL;
                    new FrmShowUpdate(message, url).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while checking for updates: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            btncheck.Enabled = true;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
