/*
 * Backup-settings step of the wizard, shown as an MDI child. Its Prev picture-box button swaps its
 * image on hover and reopens the mailbox selection.
 */
using System;
using System.Windows.Forms;

namespace ExchangeMailBoxCleaner
{
    public partial class BackupSettings : Form
    {
        public BackupSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Goes back to the mailbox selection, which checks the users picked before.
        /// </summary>
        private void btn_prev_Click(object sender, EventArgs e)
        {
            // The new selection form joins this form's MDI parent before this one closes, so the
            // wizard stays inside the same main window.
            SelectionFrom selection = new SelectionFrom();
            selection.MdiParent = this.MdiParent;
            selection.Show();
            this.Close();
        }

        private void btn_prev_MouseHover(object sender, EventArgs e)
        {
            this.btn_prev.Image = Properties.Resources.skinPrevOver;
        }

        private void btn_prev_MouseLeave(object sender, EventArgs e)
        {
            this.btn_prev.Image = Properties.Resources.skinPrev;
        }
    }
}
