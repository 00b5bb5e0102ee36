/*
 * Starts the application: it exits if another copy is running, records the startup path, ensures a
 * Logs folder exists, and shows a splash for four seconds. It then opens MainForm, an error
 * message or LicenseForm, depending on License.dat. checkLicense reads that file and fills the
 * Labels user fields. It sets VersionManager's trial flag and allowed-user count from the days
 * left on a serial that starts with "D".
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using ExchangeMailBoxCleaner;
using System.IO;


namespace ExchangeMailBoxCleaner
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The running process counts itself in isDuplicateInstance, so this returns only when
            // a second copy is running.
            if (isDuplicateInstance()) return;

            GlobalParameters.APP_PATH = Application.StartupPath;

            Logging.writeLog("Application Started", Logging.INFO);

            checkAndCreateLogFolder();
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Splash frmSplash = new Splash();
            // The splash stays up during the 4000 ms Sleep that follows and is closed before the
            // license check.
            frmSplash.Show();

            //Let the splash show till 4 seconds
            System.Threading.Thread.Sleep(4000);           
            frmSplash.Close();

            //Check for license file
            if (File.Exists("License.dat"))
            {
                //Now the license file exists but need to validate it
                if (checkLicense())
                {
                    //License File found and is okay, show main window
                    Application.Run(new MainForm());
                }
                else
                {
                    // No form runs on this path, so Main returns after the message and the process
                    // ends.
                    MessageBox.Show("Invalid License Info found, Application will exit", "Invalid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    VersionManager.isTrialMode = true;
                }
            }
            else
            {
                //License File is not found, so show the license form and ask for details.
                Application.Run(new LicenseForm());
            }
        }

        /// <summary>
        /// Returns false if License.dat cannot be read or the serial does not start with "D";
        /// otherwise it returns true, and the days left decide trial or full mode.
        /// </summary>
        public static bool checkLicense()
        {
            string serialNo = "";
            string companyName = "";
            string userName = "";
            string installDateString = "";

            try
            {
                //Read the file to get the license/usage info
                string[] lines = System.IO.File.ReadAllLines("License.dat");

                for (int i = 0; i < lines.Length; i++)
                {
                    // The second line (index 1) is taken whole as the install date; every other
                    // line is matched by key prefix, and a repeated key keeps its last value.
                    if (i == 1)
                    {
                        installDateString = lines[i];
                    }
                    else
                    {
                        string val = lines[i];

                        if (val.StartsWith("CompanyName="))
                        {
                            // 12 is the length of "CompanyName="; the 9 used for "SerialNo=" and
                            // "UserName=" is likewise their prefix length.
                            companyName = val.Substring(12);
                            Labels.USER_COMPANY_NAME = companyName;
                        }

                        if (val.StartsWith("SerialNo="))
                        {
                            serialNo = val.Substring(9);
                            Labels.USER_SERIAL_NUMBER = serialNo;
                        }

                        if (val.StartsWith("UserName="))
                        {
                            userName = val.Substring(9);
                            Labels.USER_NAME = userName;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }


            int daysLeft = 0;

            // A missing SerialNo= line leaves serialNo empty, which fails this test.
            if (serialNo.StartsWith("D"))
            {
                daysLeft = Alvelix.getDaysLeft(installDateString, serialNo);

                // An expiry 45 days after the install date gives 45 and full mode; 30 or fewer, a
                // negative count once expired, or 0 from a parse failure gives trial mode with
                // five users.
                if (daysLeft <= 30)
                {
                    Logging.writeLog("Application Running in Trial Mode", Logging.INFO);
                    VersionManager.isTrialMode = true;
                    VersionManager.userAllowed = 5;
                }
                else
                {
                    Logging.writeLog("Application Running in Full Mode", Logging.INFO);
                    VersionManager.isTrialMode = false;
                    VersionManager.userAllowed = 0;
                }

                return true;
            }
            else
            {
                Logging.writeLog("Invalid Serial Number", Logging.INFO);
                return false;
            }
        }

        private static bool isDuplicateInstance()
        {
            Process[] p = Process.GetProcesses();
            int count = 0;

            foreach (Process proc in p)
            {
                // The match on the name is exact and case-sensitive, so processes under any other
                // name are not counted.
                if (proc.ProcessName == "ExchangeMailBoxCleaner")
                {
                    count++;
                }
            }

            if (count > 1)
            {
                return true;
            }
            else
                return false;
        }

        private static void checkAndCreateLogFolder()
        {
            // This is a relative path, so Logs is resolved against the current working directory,
            // not GlobalParameters.APP_PATH.
            bool retVal = Directory.Exists(@"Logs");
            if (!retVal)
            {
                Directory.CreateDirectory(@"Logs");

                // Existence is checked again to log whether creation worked; an exception from
                // CreateDirectory is not caught here.
                retVal = Directory.Exists(@"Logs");
                if (retVal)
                {
                    Logging.writeLog("Logs Folder Created", Logging.INFO);
                }
                else
                {
                    Logging.writeLog("Unable to create logs folder", Logging.ERROR);
                }
            }
        }
    }
}
