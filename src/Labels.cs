/*
 * Licensee details, empty until set. MainForm shows the name and company in its title.
 */
namespace ExchangeMailBoxCleaner
{
    class Labels
    {
        public static string USER_COMPANY_NAME = "";
        public static string USER_SERIAL_NUMBER = "";
        public static string USER_NAME = "";
    }
}
