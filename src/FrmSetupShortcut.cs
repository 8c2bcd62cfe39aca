/*
 * Records a three-key shortcut from a global keyboard hook and, on Save, writes the keys into
 * FrmMain's static keycode fields. The hook starts in Load and is disposed when the form closes.
 */
using SharpHook.Data;
using SharpHook.Reactive;

namespace GetItFromClipboard
{
    public partial class FrmSetupShortcut : Form
    {
        ReactiveGlobalHook hook = new ReactiveGlobalHook();
        List<KeyCode> keys = new List<KeyCode>();
        public FrmSetupShortcut()
        {
            InitializeComponent();
        }

        private void FrmSetupShortcut_Load(object sender, EventArgs e)
        {
            OurMethods.StyleButton(this);
            hook.KeyPressed.Subscribe(c =>
            {
                // Hook events arrive off the UI thread, so the list and controls are updated
                // through BeginInvoke.
                BeginInvoke(new Action(() =>
                {
                    // Keeps the first three distinct keys in press order and ignores the rest;
                    // e.g. pressing A, A, B, C, D records A, B and C.
                    if (keys.Count < 3 && !keys.Contains(c.RawEvent.Keyboard.KeyCode))
                        keys.Add(c.RawEvent.Keyboard.KeyCode);
                    lblshortcut.Text = string.Join(" + ", keys);
                    btnsave.Enabled = keys.Count == 3;
                }));
            });
            hook.RunAsync();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // keys holds exactly three entries here, because Save is enabled only when Count is 3.
            FrmMain.keycode1 = keys[0];
            FrmMain.keycode2 = keys[1];
            FrmMain.keycode3 = keys[2];
            Close();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSetupShortcut_FormClosing(object sender, FormClosingEventArgs e)
        {
            hook.Dispose();
        }
    }
}
