namespace GetItFromClipboard
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            btnsave = new Button();
            label1 = new Label();
            txtFolder = new TextBox();
            btnchoose = new Button();
            label2 = new Label();
            notifyIcon1 = new NotifyIcon(components);
            btnsetup = new Button();
            lblshortcut = new Label();
            chkDownloadFromURL = new CheckBox();
            lblprogramname = new Label();
            btnabout = new Button();
            label3 = new Label();
            SuspendLayout();
            // 
            // btnsave
            // 
            btnsave.BackColor = Color.FromArgb(30, 165, 76);
            btnsave.Cursor = Cursors.Hand;
            btnsave.FlatAppearance.BorderSize = 0;
            btnsave.FlatStyle = FlatStyle.Flat;
            btnsave.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnsave.Location = new Point(449, 370);
            btnsave.Margin = new Padding(4);
            btnsave.Name = "btnsave";
            btnsave.Size = new Size(130, 32);
            btnsave.TabIndex = 0;
            btnsave.Text = "Save && Start";
            btnsave.UseVisualStyleBackColor = false;
            btnsave.Click += btnsave_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(7, 189);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(197, 21);
            label1.TabIndex = 1;
            label1.Text = "Choose where to save files:";
            // 
            // txtFolder
            // 
            txtFolder.Location = new Point(212, 186);
            txtFolder.Margin = new Padding(4);
            txtFolder.Name = "txtFolder";
            txtFolder.ReadOnly = true;
            txtFolder.Size = new Size(260, 29);
            txtFolder.TabIndex = 2;
            // 
            // btnchoose
            // 
            btnchoose.BackColor = Color.FromArgb(5, 118, 250);
            btnchoose.Cursor = Cursors.Hand;
            btnchoose.FlatAppearance.BorderSize = 0;
            btnchoose.FlatStyle = FlatStyle.Flat;
            btnchoose.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnchoose.Location = new Point(480, 183);
            btnchoose.Margin = new Padding(4);
            btnchoose.Name = "btnchoose";
            btnchoose.Size = new Size(96, 32);
            btnchoose.TabIndex = 3;
            btnchoose.Text = "Choose";
            btnchoose.UseVisualStyleBackColor = false;
            btnchoose.Click += btnchoose_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(7, 240);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(142, 21);
            label2.TabIndex = 4;
            label2.Text = "Keyboard Shortcut:";
            // 
            // notifyIcon1
            // 
            notifyIcon1.Text = "notifyIcon1";
            notifyIcon1.Visible = true;
            notifyIcon1.MouseDoubleClick += notifyIcon1_MouseDoubleClick;
            // 
            // btnsetup
            // 
            btnsetup.BackColor = Color.FromArgb(5, 118, 250);
            btnsetup.Cursor = Cursors.Hand;
            btnsetup.FlatAppearance.BorderSize = 0;
            btnsetup.FlatStyle = FlatStyle.Flat;
            btnsetup.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnsetup.Location = new Point(480, 242);
            btnsetup.Margin = new Padding(4);
            btnsetup.Name = "btnsetup";
            btnsetup.Size = new Size(96, 32);
            btnsetup.TabIndex = 9;
            btnsetup.Text = "Setup";
            btnsetup.UseVisualStyleBackColor = false;
            btnsetup.Click += btnsetup_Click;
            // 
            // lblshortcut
            // 
            lblshortcut.AutoSize = true;
            lblshortcut.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblshortcut.Location = new Point(198, 242);
            lblshortcut.Margin = new Padding(4, 0, 4, 0);
            lblshortcut.Name = "lblshortcut";
            lblshortcut.Size = new Size(106, 21);
            lblshortcut.TabIndex = 10;
            lblshortcut.Text = "----------------";
            lblshortcut.Click += lblshortcut_Click;
            // 
            // chkDownloadFromURL
            // 
            chkDownloadFromURL.AutoSize = true;
            chkDownloadFromURL.Location = new Point(16, 308);
            chkDownloadFromURL.Name = "chkDownloadFromURL";
            chkDownloadFromURL.Size = new Size(329, 25);
            chkDownloadFromURL.TabIndex = 11;
            chkDownloadFromURL.Text = "Enable to download files from copied URLs.";
            chkDownloadFromURL.UseVisualStyleBackColor = true;
            chkDownloadFromURL.CheckedChanged += chkDownloadFromURL_CheckedChanged;
            // 
            // lblprogramname
            // 
            lblprogramname.Dock = DockStyle.Top;
            lblprogramname.Font = new Font("Segoe UI Semibold", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblprogramname.Location = new Point(0, 0);
            lblprogramname.Margin = new Padding(4, 0, 4, 0);
            lblprogramname.Name = "lblprogramname";
            lblprogramname.Padding = new Padding(10);
            lblprogramname.Size = new Size(592, 126);
            lblprogramname.TabIndex = 12;
            lblprogramname.Text = "Qwik Paste";
            lblprogramname.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnabout
            // 
            btnabout.BackColor = Color.FromArgb(181, 72, 198);
            btnabout.Cursor = Cursors.Hand;
            btnabout.FlatAppearance.BorderSize = 0;
            btnabout.FlatStyle = FlatStyle.Flat;
            btnabout.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnabout.ForeColor = Color.White;
            btnabout.Location = new Point(244, 86);
            btnabout.Name = "btnabout";
            btnabout.Size = new Size(101, 29);
            btnabout.TabIndex = 13;
            btnabout.Text = "About";
            btnabout.UseVisualStyleBackColor = false;
            btnabout.Click += btnabout_Click;
            // 
            // label3
            // 
            label3.BackColor = Color.White;
            label3.Location = new Point(133, 132);
            label3.Name = "label3";
            label3.Size = new Size(298, 3);
            label3.TabIndex = 14;
            // 
            // FrmMain
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 50, 61);
            ClientSize = new Size(592, 427);
            Controls.Add(label3);
            Controls.Add(btnabout);
            Controls.Add(lblprogramname);
            Controls.Add(chkDownloadFromURL);
            Controls.Add(lblshortcut);
            Controls.Add(btnsetup);
            Controls.Add(label2);
            Controls.Add(btnchoose);
            Controls.Add(txtFolder);
            Controls.Add(label1);
            Controls.Add(btnsave);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.White;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "FrmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Qwik Paste";
            FormClosing += FrmMain_FormClosing;
            FormClosed += FrmMain_FormClosed;
            Load += FrmMain_Load;
            Resize += FrmMain_Resize;
            ResumeLayout(false);
            PerformLayout();
        }

        private Button btnsave;
        private Label label1;
        private TextBox txtFolder;
        private Button btnchoose;
        private Label label2;
        private NotifyIcon notifyIcon1;
        private Button btnsetup;
        private Label lblshortcut;
        private CheckBox chkDownloadFromURL;
        private Label lblprogramname;
        private Button btnabout;
        private Label label3;
    }
}
