using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;

namespace Pro.Entity;

/// <summary>
/// Shared-document state for the test pattern overlay.
/// </summary>
public partial interface ITestPatternState : IEntity
{
    public partial class Types
    {
        /// <summary>
        /// Display location determines which screens will receive the test pattern
        /// </summary>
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
