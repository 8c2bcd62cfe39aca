/*
 * Shows update notes in a read-only box and passes the stored download URL to Process.Start when
 * Download is pressed. The form stays open until Close is pressed.
 */
using System.Diagnostics;

namespace GetItFromClipboard
{
    public partial class FrmShowUpdate : Form
    {
        string url;
        public FrmShowUpdate(string message, string url)
        {
            InitializeComponent();
            txtmessage.Text = message;
            this.url = url;
        }

        private void FrmShowUpdate_Load(object sender, EventArgs e)
        {
            OurMethods.StyleButton(this);
        }

        private void btndownload_Click(object sender, EventArgs e)
        {
            Process.Start(url);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
