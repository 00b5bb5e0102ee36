namespace ExchangeMailBoxCleaner
{
    partial class SelectionFrom
    {
        private System.Windows.Forms.PictureBox btn_close;
        private System.Windows.Forms.PictureBox btn_next;
        private System.Windows.Forms.CheckBox chk_checkAll;
        private System.Windows.Forms.TreeView tree_users;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ImageList tree_icons;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionFrom));
            this.btn_close = new System.Windows.Forms.PictureBox();
            this.btn_next = new System.Windows.Forms.PictureBox();
            this.chk_checkAll = new System.Windows.Forms.CheckBox();
            this.tree_users = new System.Windows.Forms.TreeView();
            this.tree_icons = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_next)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Image = global::ExchangeMailBoxCleaner.Properties.Resources.skinPrev;
            this.btn_close.Location = new System.Drawing.Point(197, 382);
            this.btn_close.Margin = new System.Windows.Forms.Padding(0);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(88, 36);
            this.btn_close.TabIndex = 43;
            this.btn_close.TabStop = false;
            this.btn_close.MouseLeave += new System.EventHandler(this.btn_close_MouseLeave);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.MouseHover += new System.EventHandler(this.btn_close_MouseHover);
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Image = global::ExchangeMailBoxCleaner.Properties.Resources.skinNext;
            this.btn_next.Location = new System.Drawing.Point(285, 382);
            this.btn_next.Margin = new System.Windows.Forms.Padding(0);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(88, 36);
            this.btn_next.TabIndex = 42;
            this.btn_next.TabStop = false;
            this.btn_next.MouseLeave += new System.EventHandler(this.btn_next_MouseLeave);
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            this.btn_next.MouseHover += new System.EventHandler(this.btn_next_MouseHover);
            // 
            // chk_checkAll
            // 
            this.chk_checkAll.AutoSize = true;
            this.chk_checkAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.chk_checkAll.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_checkAll.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chk_checkAll.Location = new System.Drawing.Point(483, 67);
            this.chk_checkAll.Name = "chk_checkAll";
            this.chk_checkAll.Size = new System.Drawing.Size(75, 18);
            this.chk_checkAll.TabIndex = 41;
            this.chk_checkAll.Text = "Check All";
            this.chk_checkAll.UseVisualStyleBackColor = false;
            this.chk_checkAll.CheckedChanged += new System.EventHandler(this.chk_checkAll_CheckedChanged);
            // 
            // tree_users
            // 
            this.tree_users.CheckBoxes = true;
            this.tree_users.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tree_users.ImageIndex = 0;
            this.tree_users.ImageList = this.tree_icons;
            this.tree_users.Location = new System.Drawing.Point(12, 88);
            this.tree_users.Name = "tree_users";
            this.tree_users.SelectedImageIndex = 0;
            this.tree_users.Size = new System.Drawing.Size(546, 291);
            this.tree_users.TabIndex = 39;
            this.tree_users.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_users_AfterCheck);
            // 
            // tree_icons
            // 
            this.tree_icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tree_icons.ImageStream")));
            this.tree_icons.TransparentColor = System.Drawing.Color.Transparent;
            this.tree_icons.Images.SetKeyName(0, "domain.gif");
            this.tree_icons.Images.SetKeyName(1, "user.gif");
            this.tree_icons.Images.SetKeyName(2, "MANAGA04.gif");
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(237)))), ((int)(((byte)(250)))));
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(375, 19);
            this.label3.TabIndex = 40;
            this.label3.Text = "Select users you wish to clean up";
            // 
            // SelectionFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ExchangeMailBoxCleaner.Properties.Resources.BACK;
            this.ClientSize = new System.Drawing.Size(570, 427);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.chk_checkAll);
            this.Controls.Add(this.tree_users);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SelectionFrom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectionFrom";
            this.Load += new System.EventHandler(this.SelectionFrom_Load);
            this.Shown += new System.EventHandler(this.SelectionFrom_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SelectionFrom_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_next)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
