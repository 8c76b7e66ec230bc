using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;

namespace Pro.Entity;

public partial interface ITestPatternState
{
    public partial class Types
    {
        public enum DisplayLocation
        {
            /// <summary>
            /// Show on all screens
            /// </summary>
            AllScreens = 0,
            /// <summary>
            /// Show only on audience screens
            /// </summary>
            AudienceScreens = 1,
            /// <summary>
            /// Show on stage screens
            /// </summary>
            StageScreens = 2,
            /// <summary>
            /// Show on a specific screen
            /// </summary>
            SpecificScreen = 3
        }
    }
}
