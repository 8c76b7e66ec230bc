using System;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Contains extension methods for <see cref="ScreenType"/>
    /// </summary>
    public static class ScreenTypeExtensions
    {
        /// <summary>
        /// Converts a <see cref="ScreenArrangementType"/> to a <see cref="ScreenType"/>
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static ScreenType ToScreenType(this ScreenArrangementType arrangementType)
        {
            // Mirror and Group become Mirrored and Grouped, the names ToProtoOutputScreenType
            // expects. Unlisted arrangements throw NotSupportedException.
            return arrangementType switch
            {
                ScreenArrangementType.Single => ScreenType.Single,
                ScreenArrangementType.Mirror => ScreenType.Mirrored,
                ScreenArrangementType.Group => ScreenType.Grouped,
                ScreenArrangementType.EdgeBlend => ScreenType.EdgeBlend,
                _ => throw new NotSupportedException(),
            };
        }
    }
}
