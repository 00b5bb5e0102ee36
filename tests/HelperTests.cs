/*
 * xUnit tests for the shared helpers. They cover the monthly log file and zero padding, a registry
 * counter under HKLM\SOFTWARE, and the encrypt/decrypt round trip. They also cover ordinal
 * suffixes and the cap on errors per report folder. Tests that change a static path or key name
 * put in a fresh unique value and restore the old one in finally.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace ExchangeMailBoxCleaner.Tests
{
    public class HelperTests
    {
        [Fact]
        public void WriteLogAppendsToTheMonthsFile()
        {
            string previous = GlobalParameters.APP_PATH;
            // A unique temp folder becomes the application path, and its Logs subfolder is created
            // before anything is written.
            GlobalParameters.APP_PATH = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            Directory.CreateDirectory(Path.Combine(GlobalParameters.APP_PATH, "Logs"));
            try
            {
                Logging.writeLog("first", Logging.ERROR);
                Logging.writeLog("second", Logging.INFO);

                // The file name is Application_ followed by the two-digit month and the four-digit
                // year.
                string file = Path.Combine(GlobalParameters.APP_PATH, "Logs", "Application_" + DateTime.Now.ToString("MM") + DateTime.Now.Year + ".log");
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(2, lines.Length);
                // Each line reads [LEVEL][two space-separated timestamp parts]--message. The
                // second write appends below the first rather than replacing it.
                Assert.Matches(@"^\[ERROR\]\[\S+ \S+\]--first$", lines[0]);
                Assert.Matches(@"^\[INFO\]\[\S+ \S+\]--second$", lines[1]);
            }
            finally
            {
                Directory.Delete(GlobalParameters.APP_PATH, true);
                GlobalParameters.APP_PATH = previous;
            }
            // padString left-pads with zeros to the width, so 7 becomes 07. It does not truncate,
            // so 123 with width 2 stays 123.
            Assert.Equal("07", Logging.padString(7, 2));
            Assert.Equal("123", Logging.padString(123, 2));
        }

        [Fact]
        public void RegistryCounterIsCreatedReadAndIncremented()
        {
            string previous = VersionManager.mainRegistryKey;
            // A unique key name keeps this test away from any existing counter. SOFTWARE is
            // created in case it is absent.
            VersionManager.mainRegistryKey = "ExchangeMailBoxCleaner.Tests." + Guid.NewGuid();
            Registry.LocalMachine.CreateSubKey("SOFTWARE").Close();
            try
            {
                Assert.False(VersionManager.registryExists());
                VersionManager.createRegistryEntry(3);
                Assert.True(VersionManager.registryExists());
                // The counter starts at the value given on creation, 3. Incrementing by 2 returns
                // true and leaves 5.
                Assert.Equal(3, VersionManager.getPreviousImportCount());
                Assert.True(VersionManager.incrementImportCount(2));
                Assert.Equal(5, VersionManager.getPreviousImportCount());
            }
            finally
            {
                // Removes the whole test key tree; passing false keeps a missing key from
                // throwing.
                Registry.LocalMachine.OpenSubKey("SOFTWARE", true).DeleteSubKeyTree(VersionManager.mainRegistryKey, false);
                VersionManager.mainRegistryKey = previous;
            }
        }

        [Fact]
        public void EncryptRoundTripsAndNumbersGetTheirSuffix()
        {
            // Text with a space, digits and a semicolon must come back unchanged after encrypt and
            // then decrypt.
            Assert.Equal("Mailbox 42;", Util.decrypt(Util.encrypt("Mailbox 42;")));
            Assert.Equal(new[] { "1st", "2nd", "3rd", "4th" }, new[] { 1, 2, 3, 4 }.Select(Util.getNumberString));
        }

        [Fact]
        public void ReportFolderKeepsAtMost500Errors()
        {
            UserReportFolder folder = new UserReportFolder();
            // Adds 501 errors, but the folder keeps 500. message0 to message499 stay, and the
            // 501st, message500, is dropped.
            for (int i = 0; i < 501; i++)
            {
                folder.addError("message" + i, "error");
            }
            Assert.Equal(500, folder.getErrors().Count);
            Assert.False(folder.getErrors().ContainsKey("message500"));

            UserReportBean report = new UserReportBean();
            report.addUserFolder(folder);
            // The report holds the very instance passed to addUserFolder, as the only entry of
            // folderInfo.
            Assert.Same(folder, Assert.Single(report.folderInfo));
        }
    }
}
