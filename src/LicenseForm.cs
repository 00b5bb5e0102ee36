/*
 * Collects the company, user and serial number, writes them to License.dat, and lets
 * Program.checkLicense validate them. On success it opens MainForm and hides itself; on failure it
 * warns the user and deletes the file. The other handlers close the form on cancel and swap the
 * button skins when the mouse hovers or leaves.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ExchangeMailBoxCleaner
{
    public partial class LicenseForm : Form
    {
        public LicenseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes License.dat in the form Program.checkLicense reads (the second line is the
        /// install date) and lets checkLicense decide. A refused serial leaves no file behind.
        /// </summary>
        private void btn_proceed_Click(object sender, EventArgs e)
        {
            // If any field is empty, the method returns before writing, so an existing License.dat
            // is left untouched.
            if (txt_company.Text == "" || txt_user.Text == "" || txt_serial.Text == "")
            {
                Alerts.showWarning("Please enter company name, user name and serial number");
                return;
            }

            // WriteAllLines replaces any existing file, and the relative name resolves against the
            // process's current directory. The first line records the running version.
            File.WriteAllLines("License.dat", new string[] {
                "ExchangeMailBoxCleaner " + VersionManager.version,
                DateTime.Today.ToString("yyyy-MM-dd"),
                "CompanyName=" + txt_company.Text,
                "SerialNo=" + txt_serial.Text,
                "UserName=" + txt_user.Text });

            if (Program.checkLicense())
            {
                // This form runs the message loop, so it hides and closes with the main window.
                MainForm main = new MainForm();
                main.FormClosed += delegate { this.Close(); };
                main.Show();
                this.Hide();
            }
            else
            {
                Alerts.showWarning("Invalid serial number");
                File.Delete("License.dat");
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// MouseHover fires only after the pointer has rested on the button, so the hover skin
        /// appears with a short delay. MouseLeave puts the normal image back.
        /// </summary>
        private void btn_proceed_MouseHover(object sender, EventArgs e)
        {
            this.btn_proceed.Image = Properties.Resources.skinProceedOver;
        }

        private void btn_proceed_MouseLeave(object sender, EventArgs e)
        {
            this.btn_proceed.Image = Properties.Resources.skinProceed;
        }

        private void btn_cancel_MouseHover(object sender, EventArgs e)
        {
            this.btn_cancel.Image = Properties.Resources.skinCancelOver;
        }

        private void btn_cancel_MouseLeave(object sender, EventArgs e)
        {
            this.btn_cancel.Image = Properties.Resources.skinCancel;
        }
    }
}
