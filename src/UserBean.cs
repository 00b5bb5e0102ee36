/*
 * Holds a user name and an ou string, both empty by default.
 */
namespace ExchangeMailBoxCleaner
{
    class UserBean
    {
        public string userName = "";
        public string ou = "";
    }
}
