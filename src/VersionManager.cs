/*
 * Holds the version, build, trial flag and allowed-user count, and keeps an import count in a
 * registry subkey under HKLM SOFTWARE. The count is stored as a string of the count times 5252 and
 * read back by integer division by 5252. createRegistryEntry makes the subkey, and the other
 * methods read or change it.
 */
using System;
using Microsoft.Win32;

namespace ExchangeMailBoxCleaner
{
    class VersionManager
    {
        public static bool isTrialMode = false;
        public static string version = "3.5";
        public static int built = 52;
        public static int userAllowed = 0;


        public static string mainRegistryKey = "cme0X5551SX";
        public static string registryKeyName = "0X252654";

        #region Method: getPreviousImportCount
        public static int getPreviousImportCount()
        {
            try
            {
                RegistryKey software = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                RegistryKey mainkey = software.OpenSubKey(mainRegistryKey);
                // A missing value reads as null, which Convert.ToInt32 turns into 0; a missing
                // subkey or denied write access lands in the catch and gives -1.
                return (Convert.ToInt32(mainkey.GetValue(registryKeyName)) / 5252);
            }
            catch
            {
                Logging.writeLog("Exception reading meta data", Logging.ERROR);
                return -1;
            }
        }
        #endregion

        #region Method: incrementImportCount
        public static bool incrementImportCount(int times)
        {
            try
            {
                RegistryKey software = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                RegistryKey mainkey = software.OpenSubKey(mainRegistryKey, true);

                // For example, a stored "15756" reads as 3; with times 2 it writes (3 + 2) * 5252
                // = "26260".
                int previous = (Convert.ToInt32(mainkey.GetValue(registryKeyName)) / 5252);

                mainkey.SetValue(registryKeyName, ((previous + times) * 5252) + "");

                return true;
            }
            catch
            {
                Logging.writeLog("Exception writing meta data", Logging.ERROR);
                return false;
            }
        }
        #endregion

        #region Method: createRegistryEntry
        /// <summary>
        /// Creates the subkey if it is absent and overwrites any existing value; exceptions are not
        /// caught.
        /// </summary>
        public static void createRegistryEntry(int times)
        {
            RegistryKey software = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
            software = software.CreateSubKey(mainRegistryKey);
            software.SetValue(registryKeyName, (times * 5252) + "");
        }
        #endregion

        #region Method: registryExists
        /// <summary>
        /// Checks only for the subkey, not for the value; exceptions from opening SOFTWARE
        /// propagate.
        /// </summary>
        public static bool registryExists()
        {
            RegistryKey software = Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
            RegistryKey mainkey = software.OpenSubKey(mainRegistryKey);

            if (mainkey == null)
            {
                return false;
            }
            else
                return true;
        }
        #endregion
    }
}
