using System;
using System.Windows.Forms;

namespace ExchangeMailBoxCleaner
{
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main sleeps while the splash is up, so it paints itself once it is shown.
        /// </summary>
        private void Splash_Shown(object sender, EventArgs e)
        {
            this.Refresh();
        }
    }
}
