/*
 * Checks a purchase code or license key on a background task, then loads the stored license; if
 * that license has no email, the same label and text box are reused to collect one, which
 * btnsaveemail_Click sends with the license key to a web endpoint. The form fades in from zero
 * opacity on a timer. Closing it before activation deletes the license file and exits the
 * application.
 */
using GetItFromClipboard.Properties;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GetItFromClipboard
{
    public partial class FrmLicense : Form
    {
        /// <summary>
        /// Replaced by the loaded license after a successful check; btnsaveemail_Click reads its
        /// LicenseKey, so the email step relies on activation having run first.
        /// </summary>
        PurchaseCode prcode = new();
        /// <summary>
        /// FrmLicense_FormClosing reads these flags: while both are false, closing deletes the
        /// license file and ends the application.
        /// </summary>
        private bool IsLogged = false;
        private bool IsTrial = false;
        public FrmLicense()
        {
            InitializeComponent();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private async void btnStartCampaign_Click(object sender, EventArgs e)
        {
            if (txtPurchaseCode.Text.Length > 0)
            {
                string code = txtPurchaseCode.Text;
                bool IsValid = false;
                // Disabling the form blocks repeat clicks while the check runs off the UI thread;
                // both outcomes re-enable it.
                this.Enabled = false;
                await Task.Run(() => { IsValid = LicenseActivation.CheckLicense(code); });
                if (!IsValid)
                {
                    this.Enabled = true;
                    return;
                }

                prcode = PurchaseCode.LoadLicense();
                this.Enabled = true;
                // Set before the email branch so that the later Close in btnsaveemail_Click does
                // not delete the license or exit.
                IsLogged = true;

                if (string.IsNullOrWhiteSpace(prcode.userEmail))
                {
                    LblLicenseOrEmail.Text = "Please enter your email :";
                    txtPurchaseCode.Text = "";
                    // Save Info sits at the same location as Activate, so the swap looks like one
                    // button changing role.
                    btnsaveemail.Visible = true;
                    btnStartCampaign.Visible = false;
                    return;
                }

                if (IsValid)
                {
                    MessageBox.Show("Thank you for your purchase! 🎉 We appreciate your trust in our software and are excited to have you on board. Enjoy using it", "Thank You", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    IsLogged = true;
                    Close();
                }
            }
        }

        private void FrmLicense_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsLogged && !IsTrial)
            {
                try
                {
                    // Delete errors are swallowed so that Application.Exit still runs.
                    File.Delete(PurchaseCode.PathLicenseFile());
                }
                catch { }
                Application.Exit();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void tmrShow_Tick(object sender, EventArgs e)
        {
            // With a 30 ms interval and 0.1 steps, opacity goes from 0 to 1 in about ten ticks,
            // roughly 300 ms, and then the timer stops.
            if (this.Opacity < 1)
                this.Opacity = this.Opacity + .1;
            else
                tmrShow.Enabled = false;
        }

        private void FrmLicense_Load(object sender, EventArgs e)
        {
        }

        private async void btnsaveemail_Click(object sender, EventArgs e)
        {
            if (txtPurchaseCode.Text.Length > 0)
            {

                WebClient client = new WebClient();
                string result = "";
                string email = txtPurchaseCode.Text;
                // Escaping keeps characters such as & or + in the email from breaking the query
                // string.
                await Task.Run(() => { result = client.DownloadString(ProductInfo.GetApiUrl("https://app.activation.example") + "/api/SaveEmailForLicense?License=" + Uri.EscapeDataString(prcode.LicenseKey) + "&email=" + Uri.EscapeDataString(email)); });

                dynamic data = JsonConvert.DeserializeObject(result);
                // Only a JSON state of "success" closes the form; any other reply leaves it open
                // so the user can retry.
                if (data.state == "success")
                {
                    MessageBox.Show("Thank you for your purchase! 🎉 We appreciate your trust in our software and are excited to have you on board. Enjoy using it", "Thank You", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Error while saving info.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
