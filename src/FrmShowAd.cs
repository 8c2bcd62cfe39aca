/*
 * Shows an image fetched from one URL and passes a second URL to Process.Start when the image is
 * clicked.
 */
using System.Diagnostics;

namespace GetItFromClipboard
{
    public partial class FrmShowAd : Form
    {
        string imageurl;
        string adurl;
        public FrmShowAd(string imageurl, string adurl, string camid, string licenseKey)
        {
            InitializeComponent();
            this.imageurl = imageurl;
            this.adurl = adurl;
        }

        private void FrmShowAd_Load(object sender, EventArgs e)
        {
            OurMethods.StyleButton(this);
            // LoadAsync fetches the picture without blocking the form while it opens.
            picad.LoadAsync(imageurl);
        }

        private void picad_Click(object sender, EventArgs e)
        {
            Process.Start(adurl);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
