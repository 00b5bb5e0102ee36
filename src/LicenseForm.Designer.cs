namespace ExchangeMailBoxCleaner
{
    partial class LicenseForm
    {
        private System.Windows.Forms.PictureBox btn_cancel;
        private System.Windows.Forms.PictureBox btn_proceed;
        private System.Windows.Forms.Label lbl_company;
        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.Label lbl_serial;
        private System.Windows.Forms.TextBox txt_company;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.TextBox txt_serial;

        private void InitializeComponent()
        {
            this.btn_cancel = new System.Windows.Forms.PictureBox();
            this.btn_proceed = new System.Windows.Forms.PictureBox();
            this.lbl_company = new System.Windows.Forms.Label();
            this.lbl_user = new System.Windows.Forms.Label();
            this.lbl_serial = new System.Windows.Forms.Label();
            this.txt_company = new System.Windows.Forms.TextBox();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.txt_serial = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btn_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_proceed)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Image = global::ExchangeMailBoxCleaner.Properties.Resources.skinCancel;
            this.btn_cancel.Location = new System.Drawing.Point(122, 205);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(88, 36);
            this.btn_cancel.TabStop = false;
            this.btn_cancel.MouseLeave += new System.EventHandler(this.btn_cancel_MouseLeave);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.MouseHover += new System.EventHandler(this.btn_cancel_MouseHover);
            // 
            // btn_proceed
            // 
            this.btn_proceed.BackColor = System.Drawing.Color.Transparent;
            this.btn_proceed.Image = global::ExchangeMailBoxCleaner.Properties.Resources.skinProceed;
            this.btn_proceed.Location = new System.Drawing.Point(210, 205);
            this.btn_proceed.Margin = new System.Windows.Forms.Padding(0);
            this.btn_proceed.Name = "btn_proceed";
            this.btn_proceed.Size = new System.Drawing.Size(88, 36);
            this.btn_proceed.TabStop = false;
            this.btn_proceed.MouseLeave += new System.EventHandler(this.btn_proceed_MouseLeave);
            this.btn_proceed.Click += new System.EventHandler(this.btn_proceed_Click);
            this.btn_proceed.MouseHover += new System.EventHandler(this.btn_proceed_MouseHover);
            // 
            // lbl_company
            // 
            this.lbl_company.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.lbl_company.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_company.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_company.Location = new System.Drawing.Point(30, 63);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.Size = new System.Drawing.Size(110, 19);
            this.lbl_company.Text = "Company Name";
            // 
            // lbl_user
            // 
            this.lbl_user.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.lbl_user.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_user.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_user.Location = new System.Drawing.Point(30, 103);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(110, 19);
            this.lbl_user.Text = "User Name";
            // 
            // lbl_serial
            // 
            this.lbl_serial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.lbl_serial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_serial.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_serial.Location = new System.Drawing.Point(30, 143);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(110, 19);
            this.lbl_serial.Text = "Serial Number";
            // 
            // txt_company
            // 
            this.txt_company.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_company.Location = new System.Drawing.Point(150, 60);
            this.txt_company.Name = "txt_company";
            this.txt_company.Size = new System.Drawing.Size(240, 22);
            this.txt_company.TabIndex = 0;
            // 
            // txt_user
            // 
            this.txt_user.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_user.Location = new System.Drawing.Point(150, 100);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(240, 22);
            this.txt_user.TabIndex = 1;
            // 
            // txt_serial
            // 
            this.txt_serial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_serial.Location = new System.Drawing.Point(150, 140);
            this.txt_serial.Name = "txt_serial";
            this.txt_serial.Size = new System.Drawing.Size(240, 22);
            this.txt_serial.TabIndex = 2;
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ExchangeMailBoxCleaner.Properties.Resources.skinLicenseWindow;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_proceed);
            this.Controls.Add(this.lbl_company);
            this.Controls.Add(this.lbl_user);
            this.Controls.Add(this.lbl_serial);
            this.Controls.Add(this.txt_company);
            this.Controls.Add(this.txt_user);
            this.Controls.Add(this.txt_serial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LicenseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exchange MailBox Cleaner - License";
            ((System.ComponentModel.ISupportInitialize)(this.btn_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_proceed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
