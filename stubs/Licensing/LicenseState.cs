// Stand-in for the Infralution.Licensing library (LicenseState, DeployLicenseInvoker): only the
// members CYNENIA calls. No licence key exists, so nothing is ever activated and Activate always
// refuses. A trial of TrialDays (30) days starts on first use; its start is kept in a record file,
// so a later run sees the same trial, and once it has run out the trial HasBeenUsed. The record is
// the file named by the LICENSE_TRIAL_FILE environment variable, or else
// <application data>/CYNENIA/trial.txt.
using System;
using System.Globalization;
using System.IO;

namespace Infralution.Licensing
{
    /// <summary>
    /// The licence and trial state of this machine's user.
    /// </summary>
    public static class LicenseState
    {
        /// <summary>
        /// Length of the trial, in days.
        /// </summary>
        public const int TrialDays = 30;

        /// <summary>
        /// No key exists, so no activation has ever been accepted.
        /// </summary>
        public static bool IsActivated()
        {
            return false;
        }

        /// <summary>
        /// Tries to activate with the given key. No key is valid: always refused (false).
        /// </summary>
        public static bool Activate(string LicenseKey)
        {
            return false;
        }

        /// <summary>
        /// True once a trial was started and has run out.
        /// </summary>
        public static bool HasBeenUsed()
        {
            return File.Exists(RecordFile()) && RemainingTrialDays() == 0;
        }

        /// <summary>
        /// Days left in the trial: all of them before it starts, none once it has run out.
        /// </summary>
        public static int RemainingTrialDays()
        {
            if (!File.Exists(RecordFile()))
            {
                return TrialDays;
            }
            int used = (int)(DateTime.Now - TrialStart()).TotalDays;
            return Math.Max(0, TrialDays - used);
        }

        public static DeployLicenseInvoker GetDeployLicenseInvoker()
        {
            return new DeployLicenseInvoker(RecordFile());
        }

        /// <summary>
        /// Starts the trial through the invoker; a trial already started keeps its start.
        /// </summary>
        public static void StartTrial(DeployLicenseInvoker Invoker)
        {
            if (!File.Exists(Invoker.RecordFile))
            {
                Invoker.Deploy(DateTime.Now);
            }
        }

        private static DateTime TrialStart()
        {
            return DateTime.Parse(File.ReadAllText(RecordFile()).Trim(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        private static string RecordFile()
        {
            string file = Environment.GetEnvironmentVariable("LICENSE_TRIAL_FILE");
            if (string.IsNullOrEmpty(file))
            {
                file = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CYNENIA"), "trial.txt");
            }
            return file;
        }
    }

    /// <summary>
    /// Writes the trial record on behalf of LicenseState.StartTrial.
    /// </summary>
    public class DeployLicenseInvoker
    {
        private readonly string _recordFile;

        internal DeployLicenseInvoker(string RecordFile)
        {
            _recordFile = RecordFile;
        }

        internal string RecordFile
        {
            get { return _recordFile; }
        }

        internal void Deploy(DateTime TrialStart)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_recordFile)));
            File.WriteAllText(_recordFile, TrialStart.ToString("o", CultureInfo.InvariantCulture));
        }
    }
}
