/*
 * Downloads one URL to a file path in the background, shows the progress, reports the result and
 * then closes. Load starts the WebClient download, and its progress and completion events update
 * the bar. Completion sets the shared FrmMain.IsDownloadFinished flag, which FormClosing reads to
 * decide whether to cancel a running transfer. A failed or cancelled download has its partial file
 * deleted.
 */
using System.ComponentModel;
using System.Net;

namespace GetItFromClipboard
{
    public partial class FrmDownloadFileProgress : Form
    {
        string url;
        string path;
        WebClient client = new WebClient();
        public FrmDownloadFileProgress(string url, string path)
        {
            InitializeComponent();
            this.url = url;
            this.path = path;
            lblfile.Text = Path.GetFileName(path);
        }

        private void FrmDownloadFileProgress_Load(object sender, EventArgs e)
        {
            // Reset before starting, so closing the window cancels the download until completion
            // sets the flag back to true.
            FrmMain.IsDownloadFinished = false;
            client.DownloadProgressChanged += Client_DownloadProgressChanged;
            client.DownloadFileCompleted += Client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(url), path);
        }

        private void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // WebClient raises these events through the context that started the download, here
            // the UI thread, so the controls can be set directly.
            progressBar1.Value = e.ProgressPercentage;
            lblpercent.Text = e.ProgressPercentage + " %";
        }

        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            FrmMain.IsDownloadFinished = true;
            if (e.Error != null || e.Cancelled)
            {
                try
                {
                    File.Delete(path);
                }
                catch { }
                // A cancelled download ends silently, and delete errors are ignored; only a real
                // error shows a message.
                if (e.Error != null)
                    MessageBox.Show("Download failed: " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                progressBar1.Value = 100;
                lblpercent.Text = "100 %";
                MessageBox.Show($"File saved to {path}", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Close();
        }

        private void FrmDownloadFileProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the user closes the window mid-download, this cancels it; the completion
            // handler then sees Cancelled and removes the partial file.
            if (!FrmMain.IsDownloadFinished)
                client.CancelAsync();
        }
    }
}
