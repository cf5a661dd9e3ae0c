namespace CYNENIA.Business.Utilites
{
    /// <summary>
    /// The time range a user summary is restricted to
    /// </summary>
    public class TimeRange
    {
    }
}
