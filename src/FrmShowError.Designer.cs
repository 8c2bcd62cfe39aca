namespace GetItFromClipboard
{
    partial class FrmShowError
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
            lblmessage = new Label();
            btnclose = new Button();
            SuspendLayout();
            // 
            // lblmessage
            // 
            lblmessage.Location = new Point(12, 12);
            lblmessage.Name = "lblmessage";
            lblmessage.Size = new Size(376, 90);
            lblmessage.TabIndex = 0;
            lblmessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnclose
            // 
            btnclose.BackColor = Color.FromArgb(5, 118, 250);
            btnclose.Cursor = Cursors.Hand;
            btnclose.FlatAppearance.BorderSize = 0;
            btnclose.FlatStyle = FlatStyle.Flat;
            btnclose.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnclose.Location = new Point(152, 112);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(96, 32);
            btnclose.TabIndex = 1;
            btnclose.Text = "Close";
            btnclose.UseVisualStyleBackColor = false;
            btnclose.Click += btnclose_Click;
            // 
            // FrmShowError
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 50, 61);
            ClientSize = new Size(400, 156);
            Controls.Add(btnclose);
            Controls.Add(lblmessage);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmShowError";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Error";
            TopMost = true;
            Load += FrmShowError_Load;
            ResumeLayout(false);
        }

        private Label lblmessage;
        private Button btnclose;
    }
}
