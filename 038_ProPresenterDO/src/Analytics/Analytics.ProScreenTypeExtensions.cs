using System;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Contains extension methods for <see cref="ProScreenType"/>
    /// </summary>
    public static class ProScreenTypeExtensions
    {
        /// <summary>
        /// Converts a <see cref="ScreenTargetType"/> to a <see cref="ProScreenType"/>
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static ProScreenType ToScreenType(this ScreenTargetType screenType)
        {
            // Only Audience and Stage are mapped; any other target type throws
            // NotSupportedException, so callers must filter or catch before reporting.
            return screenType switch
            {
                ScreenTargetType.Audience => ProScreenType.Audience,
                ScreenTargetType.Stage => ProScreenType.Stage,
                _ => throw new NotSupportedException(),
            };
        }
    }
}
