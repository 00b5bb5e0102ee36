using System;
using System.Windows.Forms;

namespace ExchangeMailBoxCleaner
{
    public partial class WaitForm : Form
    {
        /// <summary>
        /// True from when the form is shown until it closes; SelectionFrom's loader waits for it.
        /// </summary>
        public static bool isDisplayed = false;

        public WaitForm()
        {
            InitializeComponent();
        }

        private void WaitForm_Shown(object sender, EventArgs e)
        {
            isDisplayed = true;
        }

        private void WaitForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            isDisplayed = false;
        }
    }
}
