/*
 * Defines the report kinds and states and a value holder for one report's parameters: user,
 * working hours, activity type, process, date range and report type. Its == and != operators
 * compare two holders field by field rather than by reference.
 */
using System;

namespace CYNENIA.Analytics
{
    public enum ReportType
    {
        Dashboard = 0,
        DailyActivityReport = 1,
        DailyActivityReportGantt = 2,
        DailyActivityReportSession = 3,
        WeeklyActivityReport = 4,
        MonthlyActivityReport = 5,
        TopUsersByActivity = 6,
        UsersSummary = 7,
        FavoriteApplicationsByUser = 8,
        NumberOfProcessInstances = 9,
        UserProcessSummary = 10,
        ActiveUsers = 11,
        ActiveProcesses = 12,
        UsersAndSessions = 13
    }

    public enum ReportState
    {
        Empty = 0,
        Normal = 1,
        Dashboard = 2
    }

    enum TableLayout { One = 0, OneOne = 1, OneTwo = 2 }

    public class CurrentReport
    {
        private int _userID;
        private int _workingHours;
        private int _activityTypeID;
        private int _processID;
        private DateTime _start;
        private DateTime _end;
        private ReportType _reportType;

        /// <summary>
        /// Stores each argument as given, with no range checks.
        /// </summary>
        public CurrentReport(int UserID, int WorkingHours, int ActivityTypeID, int ProcessID, DateTime Start, DateTime End, ReportType Type)
        {
            _userID = UserID;
            _workingHours = WorkingHours;
            _activityTypeID = ActivityTypeID;
            _processID = ProcessID;
            _start = Start;
            _end = End;
            _reportType = Type;
        }

        public static bool operator ==(CurrentReport left, CurrentReport right)
        {
            // Handles null before any field is read. Two nulls are equal, and a null against an
            // instance is unequal, so no null dereference can occur.
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return ReferenceEquals(left, right);
            }
            // All seven fields must match. DateTime equality compares ticks only, so the same
            // instant stored with a different DateTimeKind still counts as equal.
            if (left._activityTypeID == right._activityTypeID && left._end == right._end && left._processID == right._processID &&
                left._start == right._start && left._userID == right._userID && left._workingHours == right._workingHours &&
                left._reportType == right._reportType)
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(CurrentReport left, CurrentReport right)
        {
            // Mirrors the null rule in ==: a null against an instance yields true, and two nulls
            // yield false.
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
            {
                return !ReferenceEquals(left, right);
            }
            // Returns true as soon as any one field differs, which keeps the result the exact
            // negation of == for every pair.
            if (left._activityTypeID != right._activityTypeID || left._end != right._end || left._processID != right._processID ||
                left._start != right._start || left._userID != right._userID || left._workingHours != right._workingHours ||
                left._reportType != right._reportType)
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
