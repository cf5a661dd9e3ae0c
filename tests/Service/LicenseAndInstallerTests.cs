/*
 * Runs the trial-license check and the service installer against throwaway temp files. The trial
 * theory points LICENSE_TRIAL_FILE at a fresh path and writes a start time there only when one is
 * wanted. It then checks the status twice and confirms the record is unchanged. The install test
 * writes a minimal config, runs Install with INSTALLDIR set and reads the connection string back
 * by XPath.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Xml;
using CYNENIA.Business.Utilites;
using CYNENIA.Service;
using Xunit;

namespace Tests.Service
{
    public class LicenseAndInstallerTests
    {
        /// <summary>
        /// The trial record (LICENSE_TRIAL_FILE) holds the trial's start: none yet starts a 30-day
        /// trial and keeps it; one that has run out is NotValid.
        /// </summary>
        [Theory]
        [InlineData(-1, LicenseStatus.InTrial, 30)]
        [InlineData(10, LicenseStatus.InTrial, 20)]
        [InlineData(31, LicenseStatus.NotValid, 0)]
        public void GetLicenseStatus_FollowsTheTrialRecord(int startedDaysAgo, LicenseStatus status, int daysLeft)
        {
            string record = Path.Combine(Path.GetTempPath(), "trial-" + Guid.NewGuid().ToString("N") + ".txt");
            if (startedDaysAgo >= 0)
                File.WriteAllText(record, DateTime.Now.AddDays(-startedDaysAgo).AddMinutes(-1).ToString("o"));
            Environment.SetEnvironmentVariable("LICENSE_TRIAL_FILE", record);
            try
            {
                Assert.Equal(status, License.GetLicenseStatus());
                string start = File.ReadAllText(record);
                // The second call must reuse the stored start, not overwrite it.
                Assert.Equal(status, License.GetLicenseStatus());
                Assert.Equal(start, File.ReadAllText(record));
                Assert.Equal(daysLeft, License.RemainingNumberOfDaysForTrial);
            }
            finally
            {
                // Environment variables are process-wide, so clearing this keeps later tests off a
                // deleted record.
                Environment.SetEnvironmentVariable("LICENSE_TRIAL_FILE", null);
                File.Delete(record);
            }
        }

        /// <summary>
        /// Install registers the service (Mono's service installers do nothing here), then makes
        /// the database file name in the service's config absolute, in INSTALLDIR.
        /// </summary>
        [Fact]
        public void Install_PointsTheConnectionStringAtTheInstallFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "install-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "CYNENIA.Service.exe.config");
            File.WriteAllText(config, "<configuration><connectionStrings><add name=\"db\" connectionString=\"Data Source=TerminalServicesLog.sdf\" /></connectionStrings></configuration>");
            try
            {
                CYNENIAServiceInstaller installer = new CYNENIAServiceInstaller();
                // The log path is null and INSTALLDIR is passed in KEY=value form.
                installer.Context = new InstallContext(null, new[] { "INSTALLDIR=" + dir });
                installer.Install(new Hashtable());

                XmlDocument doc = new XmlDocument();
                doc.Load(config);
                // The relative file name must come back joined to the install folder.
                Assert.Equal("Data Source=" + Path.Combine(dir, "TerminalServicesLog.sdf"),
                    doc.SelectSingleNode("configuration/connectionStrings/add/@connectionString").Value);
            }
            finally
            {
                // The recursive delete also removes anything the installer wrote there.
                Directory.Delete(dir, true);
            }
        }
    }
}
