namespace GetItFromClipboard
{
    partial class FrmUpdates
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
            lblprogramname = new Label();
            label1 = new Label();
            lblemail = new Label();
            label2 = new Label();
            lbllicensetype = new Label();
            label3 = new Label();
            lblexpiry = new Label();
            label4 = new Label();
            lblwebsite = new Label();
            btncheck = new Button();
            btnclose = new Button();
            SuspendLayout();
            // 
            // lblprogramname
            // 
            lblprogramname.Dock = DockStyle.Top;
            lblprogramname.Font = new Font("Segoe UI Semibold", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblprogramname.Location = new Point(0, 0);
            lblprogramname.Name = "lblprogramname";
            lblprogramname.Padding = new Padding(10);
            lblprogramname.Size = new Size(440, 64);
            lblprogramname.TabIndex = 0;
            lblprogramname.TextAlign = ContentAlignment.TopCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 76);
            label1.Name = "label1";
            label1.Size = new Size(110, 21);
            label1.TabIndex = 1;
            label1.Text = "Licensed to:";
            // 
            // lblemail
            // 
            lblemail.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            lblemail.Location = new Point(132, 76);
            lblemail.Name = "lblemail";
            lblemail.Size = new Size(296, 21);
            lblemail.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 108);
            label2.Name = "label2";
            label2.Size = new Size(110, 21);
            label2.TabIndex = 3;
            label2.Text = "License type:";
            // 
            // lbllicensetype
            // 
            lbllicensetype.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            lbllicensetype.Location = new Point(132, 108);
            lbllicensetype.Name = "lbllicensetype";
            lbllicensetype.Size = new Size(296, 21);
            lbllicensetype.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 140);
            label3.Name = "label3";
            label3.Size = new Size(110, 21);
            label3.TabIndex = 5;
            label3.Text = "Expires:";
            // 
            // lblexpiry
            // 
            lblexpiry.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            lblexpiry.Location = new Point(132, 140);
            lblexpiry.Name = "lblexpiry";
            lblexpiry.Size = new Size(296, 21);
            lblexpiry.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 172);
            label4.Name = "label4";
            label4.Size = new Size(110, 21);
            label4.TabIndex = 7;
            label4.Text = "Website:";
            // 
            // lblwebsite
            // 
            lblwebsite.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            lblwebsite.Location = new Point(132, 172);
            lblwebsite.Name = "lblwebsite";
            lblwebsite.Size = new Size(296, 21);
            lblwebsite.TabIndex = 8;
            // 
            // btncheck
            // 
            btncheck.BackColor = Color.FromArgb(30, 165, 76);
            btncheck.Cursor = Cursors.Hand;
            btncheck.FlatAppearance.BorderSize = 0;
            btncheck.FlatStyle = FlatStyle.Flat;
            btncheck.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btncheck.Location = new Point(180, 212);
            btncheck.Name = "btncheck";
            btncheck.Size = new Size(160, 32);
            btncheck.TabIndex = 9;
            btncheck.Text = "Check for updates";
            btncheck.UseVisualStyleBackColor = false;
            btncheck.Click += btncheck_Click;
            // 
            // btnclose
            // 
            btnclose.BackColor = Color.FromArgb(5, 118, 250);
            btnclose.Cursor = Cursors.Hand;
            btnclose.FlatAppearance.BorderSize = 0;
            btnclose.FlatStyle = FlatStyle.Flat;
            btnclose.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            btnclose.Location = new Point(348, 212);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(80, 32);
            btnclose.TabIndex = 10;
            btnclose.Text = "Close";
            btnclose.UseVisualStyleBackColor = false;
            btnclose.Click += btnclose_Click;
            // 
            // FrmUpdates
            // 
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 50, 61);
            ClientSize = new Size(440, 256);
            Controls.Add(btnclose);
            Controls.Add(btncheck);
            Controls.Add(lblwebsite);
            Controls.Add(label4);
            Controls.Add(lblexpiry);
            Controls.Add(label3);
            Controls.Add(lbllicensetype);
            Controls.Add(label2);
            Controls.Add(lblemail);
            Controls.Add(label1);
            Controls.Add(lblprogramname);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmUpdates";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About";
            Load += FrmUpdates_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lblprogramname;
        private Label label1;
        private Label lblemail;
        private Label label2;
        private Label lbllicensetype;
        private Label label3;
        private Label lblexpiry;
        private Label label4;
        private Label lblwebsite;
        private Button btncheck;
        private Button btnclose;
    }
}
