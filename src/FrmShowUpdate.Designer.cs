namespace GetItFromClipboard
{
    partial class FrmShowUpdate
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
            txtmessage = new TextBox();
            btndownload = new Button();
            btnclose = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(194, 21);
            label1.TabIndex = 0;
            label1.Text = "A new update is available";
            // 
            // txtmessage
            // 
            txtmessage.BackColor = Color.FromArgb(30, 48, 81);
            txtmessage.Location = new Point(16, 40);
            txtmessage.Multiline = true;
            txtmessage.Name = "txtmessage";
            txtmessage.ReadOnly = true;
            txtmessage.ScrollBars = ScrollBars.Vertical;
            txtmessage.Size = new Size(448, 160);
            txtmessage.TabIndex = 1;
            // 
            // btndownload
            // 
            btndownload.BackColor = Color.FromArgb(30, 165, 76);
            btndownload.Cursor = Cursors.Hand;
            btndownload.FlatAppearance.BorderSize = 0;
            btndownload.FlatStyle = FlatStyle.Flat;
            btndownload.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btndownload.Location = new Point(236, 212);
            btndownload.Name = "btndownload";
            btndownload.Size = new Size(120, 32);
            btndownload.TabIndex = 2;
            btndownload.Text = "Download";
            btndownload.UseVisualStyleBackColor = false;
            btndownload.Click += btndownload_Click;
            // 
            // btnclose
            // 
            btnclose.BackColor = Color.FromArgb(5, 118, 250);
            btnclose.Cursor = Cursors.Hand;
            btnclose.FlatAppearance.BorderSize = 0;
            btnclose.FlatStyle = FlatStyle.Flat;
            btnclose.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnclose.Location = new Point(368, 212);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(96, 32);
            btnclose.TabIndex = 3;
            btnclose.Text = "Close";
            btnclose.UseVisualStyleBackColor = false;
            btnclose.Click += btnclose_Click;
            // 
            // FrmShowUpdate
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 50, 61);
            ClientSize = new Size(480, 256);
            Controls.Add(btnclose);
            Controls.Add(btndownload);
            Controls.Add(txtmessage);
            Controls.Add(label1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmShowUpdate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update";
            Load += FrmShowUpdate_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private TextBox txtmessage;
        private Button btndownload;
        private Button btnclose;
    }
}
