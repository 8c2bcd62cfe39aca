/*
 * Shows the message passed to the constructor in a topmost dialog whose only action is Close; Load
 * just styles the button.
 */
namespace GetItFromClipboard
{
    public partial class FrmShowError : Form
    {
        public FrmShowError(string message)
        {
            InitializeComponent();
            lblmessage.Text = message;
        }

        private void FrmShowError_Load(object sender, EventArgs e)
        {
            OurMethods.StyleButton(this);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
