namespace GetItFromClipboard
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmMain frmMain = new FrmMain();
            // FrmMain_Load disables the window during the licence check. Under Mono, controls whose handles are
            // first made while their form is disabled never take mouse input again, so they are made here first.
            _ = frmMain.Handle;
            foreach (Control control in frmMain.Controls)
                _ = control.Handle;
            Application.Run(frmMain);
        }
    }
}
