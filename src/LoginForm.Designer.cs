namespace ExchangeMailBoxCleaner
{
    partial class LoginForm
    {
        private System.Windows.Forms.PictureBox btn_next;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_domain;
        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.TextBox txt_domain;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.TextBox txt_password;

        private void InitializeComponent()
        {
            this.btn_next = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_domain = new System.Windows.Forms.Label();
            this.lbl_user = new System.Windows.Forms.Label();
            this.lbl_password = new System.Windows.Forms.Label();
            this.txt_domain = new System.Windows.Forms.TextBox();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.txt_password = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btn_next)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Image = global::ExchangeMailBoxCleaner.Properties.Resources.skinNext;
            this.btn_next.Location = new System.Drawing.Point(285, 382);
            this.btn_next.Margin = new System.Windows.Forms.Padding(0);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(88, 36);
            this.btn_next.TabIndex = 3;
            this.btn_next.TabStop = false;
            this.btn_next.MouseLeave += new System.EventHandler(this.btn_next_MouseLeave);
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            this.btn_next.MouseHover += new System.EventHandler(this.btn_next_MouseHover);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(375, 19);
            this.label3.Text = "Log in as an administrator of the domain";
            // 
            // lbl_domain
            // 
            this.lbl_domain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.lbl_domain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_domain.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_domain.Location = new System.Drawing.Point(100, 133);
            this.lbl_domain.Name = "lbl_domain";
            this.lbl_domain.Size = new System.Drawing.Size(110, 19);
            this.lbl_domain.Text = "Domain";
            // 
            // lbl_user
            // 
            this.lbl_user.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.lbl_user.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_user.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_user.Location = new System.Drawing.Point(100, 173);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(110, 19);
            this.lbl_user.Text = "User Name";
            // 
            // lbl_password
            // 
            this.lbl_password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.lbl_password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_password.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_password.Location = new System.Drawing.Point(100, 213);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new System.Drawing.Size(110, 19);
            this.lbl_password.Text = "Password";
            // 
            // txt_domain
            // 
            this.txt_domain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_domain.Location = new System.Drawing.Point(220, 130);
            this.txt_domain.Name = "txt_domain";
            this.txt_domain.Size = new System.Drawing.Size(240, 22);
            this.txt_domain.TabIndex = 0;
            // 
            // txt_user
            // 
            this.txt_user.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_user.Location = new System.Drawing.Point(220, 170);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(240, 22);
            this.txt_user.TabIndex = 1;
            // 
            // txt_password
            // 
            this.txt_password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_password.Location = new System.Drawing.Point(220, 210);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(240, 22);
            this.txt_password.TabIndex = 2;
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ExchangeMailBoxCleaner.Properties.Resources.BACK;
            this.ClientSize = new System.Drawing.Size(570, 427);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_domain);
            this.Controls.Add(this.lbl_user);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.txt_domain);
            this.Controls.Add(this.txt_user);
            this.Controls.Add(this.txt_password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginForm";
            ((System.ComponentModel.ISupportInitialize)(this.btn_next)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
