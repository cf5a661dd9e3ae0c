using CYNENIA.Business.Utilites;

namespace CYNENIA.Analytics
{
    public class License
    {
        public static bool Valid()
        {
            // Only Licensed counts as valid; the trial, an expired trial and any other status
            // return false.
            switch (CYNENIA.Business.Utilites.License.GetLicenseStatus())
            {
                case LicenseStatus.InTrial: return false;

                case LicenseStatus.NotValid: return false;

                case LicenseStatus.Licensed: return true;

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
