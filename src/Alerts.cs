/*
 * Shows a modal message box with an OK button, titled and iconed either as an error or as a
 * warning, for the wizard's forms.
 */
using System.Windows.Forms;

namespace ExchangeMailBoxCleaner
{
    class Alerts
    {
        public static void showError(string text)
        {
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showWarning(string text)
        {
            MessageBox.Show(text, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
