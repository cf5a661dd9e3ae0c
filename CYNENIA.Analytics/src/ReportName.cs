/*
 * Turns each ReportType value into the display title for that report. The single static method
 * does a switch and returns a literal string, so it needs no setup or shared state.
 */
namespace CYNENIA.Analytics
{
    public class ReportName
    {
        /// <summary>
        /// Gets the title purely from the switch below, with no lookup table; a value not listed
        /// there falls through to the default case.
        /// </summary>
        public static string GetName(ReportType Report)
        {
            switch (Report)
            {
                case ReportType.Dashboard:
                    return "Dashboard";

                case ReportType.DailyActivityReport:
                    return "Daily Activity Report";

                case ReportType.DailyActivityReportGantt:
                    return "Daily Activity Report (Gantt)";

                case ReportType.DailyActivityReportSession:
                    return "Daily Activity Report (by Session)";

                case ReportType.WeeklyActivityReport:
                    return "Weekly Activity Report";

                case ReportType.MonthlyActivityReport:
                    return "Monthly Activity Report";

                case ReportType.TopUsersByActivity:
                    return "Top Users By Activity";

                case ReportType.UsersSummary:
                    return "Users Summary";

                case ReportType.FavoriteApplicationsByUser:
                    return "Favorite Applications By User";

                case ReportType.NumberOfProcessInstances:
                    return "Number Of Process Instances";

                case ReportType.UserProcessSummary:
                    return "User - Process Summary";

                // ActiveUsers is titled "Active Sessions", so titles do not always follow the enum
                // member names.
                case ReportType.ActiveUsers:
                    return "Active Sessions";

                case ReportType.ActiveProcesses:
                    return "Active Processes";

                case ReportType.UsersAndSessions:
                    return "Users and Sessions";

                // Unknown values give an empty string instead of throwing, so callers get no error
                // and must check for empty themselves.
                default:
                    return "";
            }
        }

    }
}
