namespace GetItFromClipboard
{
    partial class FrmSetupShortcut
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
            lblshortcut = new Label();
            btnsave = new Button();
            btncancel = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Size = new Size(330, 21);
            label1.TabIndex = 0;
            label1.Text = "Press the three keys of the new shortcut:";
            // 
            // lblshortcut
            // 
            lblshortcut.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            lblshortcut.Location = new Point(12, 48);
            lblshortcut.Name = "lblshortcut";
            lblshortcut.Size = new Size(416, 32);
            lblshortcut.TabIndex = 1;
            lblshortcut.Text = "----------------";
            lblshortcut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnsave
            // 
            btnsave.BackColor = Color.FromArgb(30, 165, 76);
            btnsave.Cursor = Cursors.Hand;
            btnsave.Enabled = false;
            btnsave.FlatAppearance.BorderSize = 0;
            btnsave.FlatStyle = FlatStyle.Flat;
            btnsave.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnsave.Location = new Point(228, 96);
            btnsave.Name = "btnsave";
            btnsave.Size = new Size(96, 32);
            btnsave.TabIndex = 2;
            btnsave.TabStop = false;
            btnsave.Text = "Save";
            btnsave.UseVisualStyleBackColor = false;
            btnsave.Click += btnsave_Click;
            // 
            // btncancel
            // 
            btncancel.BackColor = Color.FromArgb(5, 118, 250);
            btncancel.Cursor = Cursors.Hand;
            btncancel.FlatAppearance.BorderSize = 0;
            btncancel.FlatStyle = FlatStyle.Flat;
            btncancel.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btncancel.Location = new Point(332, 96);
            btncancel.Name = "btncancel";
            btncancel.Size = new Size(96, 32);
            btncancel.TabIndex = 3;
            btncancel.TabStop = false;
            btncancel.Text = "Cancel";
            btncancel.UseVisualStyleBackColor = false;
            btncancel.Click += btncancel_Click;
            // 
            // FrmSetupShortcut
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 50, 61);
            ClientSize = new Size(440, 140);
            Controls.Add(btncancel);
            Controls.Add(btnsave);
            Controls.Add(lblshortcut);
            Controls.Add(label1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSetupShortcut";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Setup Shortcut";
            FormClosing += FrmSetupShortcut_FormClosing;
            Load += FrmSetupShortcut_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Label lblshortcut;
        private Button btnsave;
        private Button btncancel;
    }
}
