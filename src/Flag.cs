/*
 * Integer codes for delete modes and backup modes; both groups reuse the values 1 and 2.
 */
namespace ExchangeMailBoxCleaner
{
    class Flag
    {
        public static int DELETE_ALL = 1;
        public static int DELETE_BEFORE = 2;
        public static int DELETE_SIZE = 3;

        public static int BACKUP_ALL = 1;
        public static int BACKUP_AFTER = 2;
    }

}
