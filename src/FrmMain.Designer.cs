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
            button1 = new Button();
            lblshortcut = new Label();
            chkDownloadFromURL = new CheckBox();
            lblprogramname = new Label();
            button2 = new Button();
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
            // button1
            // 
            button1.BackColor = Color.FromArgb(5, 118, 250);
            button1.Cursor = Cursors.Hand;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            button1.Location = new Point(480, 242);
            button1.Margin = new Padding(4);
            button1.Name = "button1";
            button1.Size = new Size(96, 32);
            button1.TabIndex = 9;
            button1.Text = "Setup";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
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
            // button2
            // 
            button2.BackColor = Color.FromArgb(181, 72, 198);
            button2.Cursor = Cursors.Hand;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.ForeColor = Color.White;
            button2.Location = new Point(244, 86);
            button2.Name = "button2";
            button2.Size = new Size(101, 29);
            button2.TabIndex = 13;
            button2.Text = "About";
            button2.UseVisualStyleBackColor = false;
            button2.Click += button2_Click;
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
            Controls.Add(button2);
            Controls.Add(lblprogramname);
            Controls.Add(chkDownloadFromURL);
            Controls.Add(lblshortcut);
            Controls.Add(button1);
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
        private Button button1;
        private Label lblshortcut;
        private CheckBox chkDownloadFromURL;
        private Label lblprogramname;
        private Button button2;
        private Label label3;
    }
}
