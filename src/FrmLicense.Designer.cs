namespace GetItFromClipboard
{
    partial class FrmLicense
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLicense));
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            lblProgramName = new Label();
            button1 = new Button();
            btnStartCampaign = new Button();
            LblLicenseOrEmail = new Label();
            txtPurchaseCode = new TextBox();
            tmrShow = new System.Windows.Forms.Timer(components);
            btnsaveemail = new Button();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Control;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(lblProgramName);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(4, 3, 4, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(503, 60);
            panel1.TabIndex = 83;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.FromArgb(36, 59, 85);
            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.Image = Properties.Resources.delete24;
            pictureBox1.Location = new Point(14, 16);
            pictureBox1.Margin = new Padding(4, 3, 4, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(28, 25);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            // 
            // lblProgramName
            // 
            lblProgramName.BackColor = Color.FromArgb(36, 59, 85);
            lblProgramName.Dock = DockStyle.Fill;
            lblProgramName.Font = new Font("Microsoft Sans Serif", 12F);
            lblProgramName.Location = new Point(0, 0);
            lblProgramName.Margin = new Padding(4, 0, 4, 0);
            lblProgramName.Name = "lblProgramName";
            lblProgramName.Padding = new Padding(35, 0, 0, 0);
            lblProgramName.Size = new Size(503, 60);
            lblProgramName.TabIndex = 3;
            lblProgramName.Text = "License Activation";
            lblProgramName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button1.BackColor = Color.FromArgb(69, 92, 199);
            button1.Cursor = Cursors.Hand;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Bold);
            button1.ForeColor = Color.White;
            button1.Location = new Point(246, 143);
            button1.Margin = new Padding(4, 3, 4, 3);
            button1.Name = "button1";
            button1.Size = new Size(94, 36);
            button1.TabIndex = 87;
            button1.Text = "Cancel";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // btnStartCampaign
            // 
            btnStartCampaign.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnStartCampaign.BackColor = Color.FromArgb(69, 92, 199);
            btnStartCampaign.Cursor = Cursors.Hand;
            btnStartCampaign.FlatAppearance.BorderSize = 0;
            btnStartCampaign.FlatStyle = FlatStyle.Flat;
            btnStartCampaign.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Bold);
            btnStartCampaign.ForeColor = Color.White;
            btnStartCampaign.Location = new Point(348, 143);
            btnStartCampaign.Margin = new Padding(4, 3, 4, 3);
            btnStartCampaign.Name = "btnStartCampaign";
            btnStartCampaign.Size = new Size(130, 36);
            btnStartCampaign.TabIndex = 86;
            btnStartCampaign.Text = "Activate";
            btnStartCampaign.UseVisualStyleBackColor = false;
            btnStartCampaign.Click += btnStartCampaign_Click;
            // 
            // LblLicenseOrEmail
            // 
            LblLicenseOrEmail.AutoSize = true;
            LblLicenseOrEmail.Font = new Font("Microsoft Sans Serif", 11.25F);
            LblLicenseOrEmail.Location = new Point(20, 79);
            LblLicenseOrEmail.Margin = new Padding(4, 0, 4, 0);
            LblLicenseOrEmail.Name = "LblLicenseOrEmail";
            LblLicenseOrEmail.Size = new Size(221, 18);
            LblLicenseOrEmail.TabIndex = 85;
            LblLicenseOrEmail.Text = "Purchase Code or License Key :";
            // 
            // txtPurchaseCode
            // 
            txtPurchaseCode.BackColor = Color.FromArgb(30, 48, 81);
            txtPurchaseCode.Font = new Font("Microsoft Sans Serif", 11.25F);
            txtPurchaseCode.ForeColor = Color.White;
            txtPurchaseCode.Location = new Point(23, 103);
            txtPurchaseCode.Margin = new Padding(4, 3, 4, 3);
            txtPurchaseCode.Name = "txtPurchaseCode";
            txtPurchaseCode.Size = new Size(453, 24);
            txtPurchaseCode.TabIndex = 84;
            // 
            // tmrShow
            // 
            tmrShow.Enabled = true;
            tmrShow.Interval = 30;
            tmrShow.Tick += tmrShow_Tick;
            // 
            // btnsaveemail
            // 
            btnsaveemail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnsaveemail.BackColor = Color.Cyan;
            btnsaveemail.Cursor = Cursors.Hand;
            btnsaveemail.FlatAppearance.BorderSize = 0;
            btnsaveemail.FlatStyle = FlatStyle.Flat;
            btnsaveemail.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Bold);
            btnsaveemail.ForeColor = Color.Black;
            btnsaveemail.Location = new Point(348, 143);
            btnsaveemail.Margin = new Padding(4, 3, 4, 3);
            btnsaveemail.Name = "btnsaveemail";
            btnsaveemail.Size = new Size(130, 36);
            btnsaveemail.TabIndex = 89;
            btnsaveemail.Text = "Save Info";
            btnsaveemail.UseVisualStyleBackColor = false;
            btnsaveemail.Visible = false;
            btnsaveemail.Click += btnsaveemail_Click;
            // 
            // FrmLicense
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(30, 48, 81);
            ClientSize = new Size(503, 203);
            ControlBox = false;
            Controls.Add(panel1);
            Controls.Add(button1);
            Controls.Add(btnStartCampaign);
            Controls.Add(LblLicenseOrEmail);
            Controls.Add(txtPurchaseCode);
            Controls.Add(btnsaveemail);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "FrmLicense";
            Opacity = 0D;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += FrmLicense_FormClosing;
            Load += FrmLicense_Load;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblProgramName;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnStartCampaign;
        private System.Windows.Forms.Label LblLicenseOrEmail;
        private System.Windows.Forms.TextBox txtPurchaseCode;
        private System.Windows.Forms.Timer tmrShow;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnsaveemail;
    }
}
