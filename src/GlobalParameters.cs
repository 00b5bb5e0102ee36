/*
 * Holds the application's base folder; Logging writes its files under the Logs subfolder here.
 */
namespace ExchangeMailBoxCleaner
{
    class GlobalParameters
    {
        public static string APP_PATH = "";
    }
}
