using CYNENIA.Business.Utilites;

namespace CYNENIA.Analytics
{
    public class License
    {
        public static bool Valid()
        {
            // Only LicensedValid counts as valid; both unlicensed states and any other status
            // return false.
            switch (CYNENIA.Business.Utilites.License.GetLicenseStatus())
            {
                case LicenseStatus.NotLicensed: return false;

                case LicenseStatus.NotLicensedTrialExpired: return false;

                case LicenseStatus.LicensedValid: return true;

                default: return false;
            }
        }

        /// <summary>
        /// Passes the trial day count straight through without checking the license status.
        /// </summary>
        public static int DaysLeft()
        {
            return CYNENIA.Business.Utilites.License.RemainingNumberOfDaysForTrial;
        }


    }
}
