namespace GetItFromClipboard
{
    partial class FrmShowAd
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
            picad = new PictureBox();
            btnclose = new Button();
            ((System.ComponentModel.ISupportInitialize)picad).BeginInit();
            SuspendLayout();
            // 
            // picad
            // 
            picad.Cursor = Cursors.Hand;
            picad.Location = new Point(12, 12);
            picad.Name = "picad";
            picad.Size = new Size(456, 256);
            picad.SizeMode = PictureBoxSizeMode.Zoom;
            picad.TabIndex = 0;
            picad.TabStop = false;
            picad.Click += picad_Click;
            // 
            // btnclose
            // 
            btnclose.BackColor = Color.FromArgb(5, 118, 250);
            btnclose.Cursor = Cursors.Hand;
            btnclose.FlatAppearance.BorderSize = 0;
            btnclose.FlatStyle = FlatStyle.Flat;
            btnclose.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnclose.Location = new Point(372, 280);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(96, 32);
            btnclose.TabIndex = 1;
            btnclose.Text = "Close";
            btnclose.UseVisualStyleBackColor = false;
            btnclose.Click += btnclose_Click;
            // 
            // FrmShowAd
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 50, 61);
            ClientSize = new Size(480, 324);
            Controls.Add(btnclose);
            Controls.Add(picad);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmShowAd";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ad";
            Load += FrmShowAd_Load;
            ((System.ComponentModel.ISupportInitialize)picad).EndInit();
            ResumeLayout(false);
        }

        private PictureBox picad;
        private Button btnclose;
    }
}
