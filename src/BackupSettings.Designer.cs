namespace ExchangeMailBoxCleaner
{
    partial class BackupSettings
    {
        private System.Windows.Forms.PictureBox btn_prev;

        private void InitializeComponent()
        {
            this.btn_prev = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btn_prev)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_prev
            // 
            this.btn_prev.BackColor = System.Drawing.Color.Transparent;
            this.btn_prev.Image = global::ExchangeMailBoxCleaner.Properties.Resources.skinPrev;
            this.btn_prev.Location = new System.Drawing.Point(197, 382);
            this.btn_prev.Margin = new System.Windows.Forms.Padding(0);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(88, 36);
            this.btn_prev.TabStop = false;
            this.btn_prev.MouseLeave += new System.EventHandler(this.btn_prev_MouseLeave);
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            this.btn_prev.MouseHover += new System.EventHandler(this.btn_prev_MouseHover);
            // 
            // BackupSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ExchangeMailBoxCleaner.Properties.Resources.BACK;
            this.ClientSize = new System.Drawing.Size(570, 427);
            this.Controls.Add(this.btn_prev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BackupSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BackupSettings";
            ((System.ComponentModel.ISupportInitialize)(this.btn_prev)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
