/*
 * Maps each activity type to one fixed System.Drawing colour through a single static switch, so
 * everything that draws a given type gets the same colour.
 */
using CYNENIA.Business.Data;

namespace CYNENIA.Analytics.Style
{
    /// <summary>
    /// One colour per activity type, shared by the charts and the chart legend.
    /// </summary>
    public class Color
    {
        public static System.Drawing.Color ActivityTypeColor(ActivityTypes.ActivityType ActivityType)
        {
            switch (ActivityType)
            {
                case ActivityTypes.ActivityType.Active:
                    return System.Drawing.Color.LimeGreen;

                case ActivityTypes.ActivityType.Idle:
                    return System.Drawing.Color.Orange;

                case ActivityTypes.ActivityType.Disconnected:
                    return System.Drawing.Color.Red;

                case ActivityTypes.ActivityType.RemoteControl:
                    return System.Drawing.Color.RoyalBlue;

                // Terminal and Remote share the values of Active and RemoteControl, so they take
                // those colours; Session (5) and any unlisted value land here.
                default:
                    return System.Drawing.Color.SteelBlue;
            }
        }
    }
}
