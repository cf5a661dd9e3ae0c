namespace CYNENIA.Business.Reports
{
    /// <summary>
    /// The level of detail by which user activity is summarized
    /// </summary>
    public enum UserSummaryType
    {
        /// <summary>
        /// Hour and Days are the levels that HourDataCollection works with.
        /// </summary>
        Automatic = 0,
        Hour = 1,
        Days = 2,
        Week = 3,
        Month = 4
    }
}
