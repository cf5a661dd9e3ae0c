namespace CYNENIA.Business
{
    /// <summary>
    /// The mode in which the Analyzer runs
    /// </summary>
    public enum AnalyzerMode
    {
        /// <summary>
        /// Stored by the Analyzer but never read in the code shown.
        /// </summary>
        Normal = 0,
        Debug = 1
    }
}
