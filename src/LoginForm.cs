/*
 * First wizard step. It collects a domain, user name and password, and checks them against Active
 * Directory. On success it moves to mailbox selection inside the same MDI window.
 */
using System;
using System.Windows.Forms;

namespace ExchangeMailBoxCleaner
{
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
            // Prefilled with the logged-on user's domain name; the user can overwrite it.
            txt_domain.Text = Environment.UserDomainName;
        }

        /// <summary>
        /// A normal return from AuthenticateUser means the user is a domain administrator, so
        /// the mailbox selection step opens in place of this one.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            // All three fields must be non-empty. Whitespace-only text passes this check and is
            // handed on to AuthenticateUser.
            if (txt_domain.Text == "" || txt_user.Text == "" || txt_password.Text == "")
            {
                Alerts.showWarning("Please enter domain, user name and password");
                return;
            }

            try
            {
                // Any exception counts as a failed login. Its message is logged at error level and
                // shown, and the form stays open for another try.
                AccessAD.AuthenticateUser(txt_domain.Text, txt_user.Text, txt_password.Text);
            }
            catch (Exception ex)
            {
                Logging.writeLog(ex.Message, Logging.ERROR);
                Alerts.showError(ex.Message);
                return;
            }

            // Only reached when authentication threw nothing.
            SelectionFrom selection = new SelectionFrom();
            selection.MdiParent = this.MdiParent;
            selection.Show();
            this.Close();
        }

        private void btn_next_MouseHover(object sender, EventArgs e)
        {
            this.btn_next.Image = Properties.Resources.skinNextOver;
        }

        private void btn_next_MouseLeave(object sender, EventArgs e)
        {
            this.btn_next.Image = Properties.Resources.skinNext;
        }
    }
}
