using Infralution.Licensing;

namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// Encappsulates 3rd party library Infralution.Licensing as required by business rule
    /// No other class except this class should use Infralution.Licensing in this project
    /// </summary>
    public class License
    {
        public static LicenseStatus GetLicenseStatus()
        {
            // Activated means Licensed. Otherwise a trial that has been used before means
            // NotValid, and the first use starts a trial.
            if(LicenseState.IsActivated())
            {
                return LicenseStatus.Licensed;
            }
            else if(LicenseState.HasBeenUsed())
            {
                return LicenseStatus.NotValid;
            }
            else
            {
                DeployLicenseInvoker secureInvoker = LicenseState.GetDeployLicenseInvoker();
                LicenseState.StartTrial(secureInvoker);
            }
            return LicenseStatus.InTrial;
        }

        /// <summary>
        /// Days left in the trial, 0 once it has run out.
        /// </summary>
        public static int RemainingNumberOfDaysForTrial
        {
            get { return LicenseState.RemainingTrialDays(); }
        }

        /// <summary>
        /// Tries to activate the product with the given licence key; true when it was accepted.
        /// </summary>
        public static bool Activate(string LicenseKey)
        {
            return LicenseState.Activate(LicenseKey);
        }
    }

    /// <summary>
    /// Analyzer allows sampling only for InTrial and Licensed.
    /// </summary>
    public enum LicenseStatus
    {
        NotValid = 0,
        InTrial = 1,
        Licensed = 2
    }
}
