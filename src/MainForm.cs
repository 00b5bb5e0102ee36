using System;
using System.Windows.Forms;

namespace ExchangeMailBoxCleaner
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The login step is the first MDI child; SelectionFrom's Prev returns to it.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = "Exchange MailBox Cleaner " + VersionManager.version + " - Licensed to " + Labels.USER_NAME + ", " + Labels.USER_COMPANY_NAME;

            LoginForm login = new LoginForm();
            login.MdiParent = this;
            login.Show();
        }
    }
}
