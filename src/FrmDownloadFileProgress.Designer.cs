namespace GetItFromClipboard
{
    partial class FrmDownloadFileProgress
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
            label1 = new Label();
            lblfile = new Label();
            progressBar1 = new ProgressBar();
            lblpercent = new Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Size = new Size(96, 21);
            label1.TabIndex = 0;
            label1.Text = "Downloading:";
            // 
            // lblfile
            // 
            lblfile.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            lblfile.Location = new Point(118, 12);
            lblfile.Name = "lblfile";
            lblfile.Size = new Size(320, 21);
            lblfile.TabIndex = 1;
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(16, 48);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(356, 28);
            progressBar1.TabIndex = 2;
            // 
            // lblpercent
            // 
            lblpercent.Location = new Point(378, 51);
            lblpercent.Name = "lblpercent";
            lblpercent.Size = new Size(64, 21);
            lblpercent.TabIndex = 3;
            lblpercent.Text = "0 %";
            // 
            // FrmDownloadFileProgress
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 50, 61);
            ClientSize = new Size(450, 92);
            Controls.Add(lblpercent);
            Controls.Add(progressBar1);
            Controls.Add(lblfile);
            Controls.Add(label1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmDownloadFileProgress";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Downloading";
            TopMost = true;
            FormClosing += FrmDownloadFileProgress_FormClosing;
            Load += FrmDownloadFileProgress_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Label lblfile;
        private ProgressBar progressBar1;
        private Label lblpercent;
    }
}
