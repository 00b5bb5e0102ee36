/*
 * Tests the startup licence check, the licence entry form and expiry decoding from a serial. The
 * constructor points the working folder at a new empty temporary folder and Dispose deletes it, so
 * each test starts with no License.dat or Logs folder. Form code runs inside Ui.Run, which records
 * each message box as "caption: text" and closes it.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ExchangeMailBoxCleaner.Tests
{
    /// <summary>
    /// License.dat is read from and written to the working folder, so each test has a fresh one.
    /// No serial here starts with "D": none of them is accepted.
    /// </summary>
    public class LicenceTests : IDisposable
    {
        const string RefusedSerial = "T1-2x0x2x7x0x1x3x1x-A1B2";
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the folder from before
        /// the switch for Dispose to restore.
        /// </summary>
        readonly string previousFolder = Environment.CurrentDirectory;

        public LicenceTests()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        public void Dispose()
        {
            string folder = Environment.CurrentDirectory;
            // Moves out of the temporary folder before deleting it and everything written into it.
            Environment.CurrentDirectory = previousFolder;
            Directory.Delete(folder, true);
        }

        static void writeLicense(string serial)
        {
            // The second line is a date, and the key=value lines after it are what checkLicense
            // reads into Labels.
            File.WriteAllLines("License.dat", new string[] { "ExchangeMailBoxCleaner", "2026-12-01", "CompanyName=Contoso", "SerialNo=" + serial, "UserName=Admin" });
        }

        [Fact]
        public void StartShowsLicenseFormWithoutLicenseAndEndsOnAnInvalidOne()
        {
            // Main is non-public and takes no parameters, so it is called by reflection with a
            // null argument list.
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            // With no licence file, LicenseForm is the only thing that comes up, and the startup
            // still creates the Logs folder.
            Ui noLicense = Ui.Run(ui => { ui.CloseOnSight = typeof(LicenseForm); main.Invoke(null, null); });
            Assert.Equal(new[] { "LicenseForm" }, noLicense.Messages);
            Assert.True(Directory.Exists("Logs"));

            writeLicense(RefusedSerial);
            // MainForm is set to close on sight, yet only the Invalid box is recorded, so a
            // refused licence ends Main before MainForm opens.
            Ui invalid = Ui.Run(ui => { ui.CloseOnSight = typeof(MainForm); main.Invoke(null, null); });
            Assert.Equal(new[] { "Invalid: Invalid License Info found, Application will exit" }, invalid.Messages);
        }

        [Fact]
        public void CheckLicenseRefusesNoFileAndASerialNotStartingWithD()
        {
            Assert.False(Program.checkLicense());

            writeLicense(RefusedSerial);
            Assert.False(Program.checkLicense());
            // A refused serial still leaves the parsed company, serial and user values in Labels.
            Assert.Equal("Contoso", Labels.USER_COMPANY_NAME);
            Assert.Equal(RefusedSerial, Labels.USER_SERIAL_NUMBER);
            Assert.Equal("Admin", Labels.USER_NAME);
        }

        [Fact]
        public void LicenseFormWarnsOnAnEmptyFieldAndRemovesARefusedLicense()
        {
            string[] written = null;
            LicenseForm form = null;
            Ui result = Ui.Run(ui =>
            {
                form = new LicenseForm();
                form.Show();
                form.Controls["txt_company"].Text = "Contoso";
                form.Controls["txt_user"].Text = "Admin";
                // The serial is still empty, so this click gives the warning and writes no file.
                Ui.Click(form, "btn_proceed");
                Assert.False(File.Exists("License.dat"));

                form.Controls["txt_serial"].Text = RefusedSerial;
                // License.dat exists only while the refusal box is open, so it is read from within
                // that box.
                ui.OnMessage = delegate { written = File.ReadAllLines("License.dat"); };
                Ui.Click(form, "btn_proceed");
                Assert.False(File.Exists("License.dat"));
                Assert.True(form.Visible);

                Ui.Click(form, "btn_cancel");
                Assert.True(form.IsDisposed);
            });

            Assert.Equal(new[] { "Warning: Please enter company name, user name and serial number", "Warning: Invalid serial number" }, result.Messages);
            // The form writes today's date as the second line of the file.
            Assert.Equal(DateTime.Today, DateTime.Parse(written[1]));
            Assert.Contains("CompanyName=Contoso", written);
            Assert.Contains("UserName=Admin", written);
            Assert.Contains("SerialNo=" + RefusedSerial, written);
        }

        [Fact]
        public void SerialDecodesToItsExpiryDate()
        {
            // The expiry date is 31 January 2027, so a start of 1 January 2027 leaves 30 days, and
            // the short serial "T1" gives 0.
            Assert.Equal(new DateTime(2027, 1, 31), Alvelix.getExpiryDate(RefusedSerial));
            Assert.Equal(30, Alvelix.getDaysLeft("2027-01-01", RefusedSerial));
            Assert.Equal(0, Alvelix.getDaysLeft("2027-01-01", "T1"));
        }
    }
}
