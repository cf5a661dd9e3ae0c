namespace CYNENIA.Business
{
    /// <summary>
    /// The mode in which the Analyzer runs
    /// </summary>
    public enum AnalyzerMode
    {
        /// <summary>
        /// Stored by the Analyzer but not read by it.
        /// </summary>
        Normal = 0,
        Debug = 1,
        /// <summary>
        /// Run by the CYNENIAService on its timer.
        /// </summary>
        Service = 2
    }
}
