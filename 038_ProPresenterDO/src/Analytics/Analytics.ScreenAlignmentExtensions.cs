using System;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Contains extension methods for <see cref="ScreenAlignment"/>
    /// </summary>
    public static class ScreenAlignmentExtensions
    {
        /// <summary>
        /// Converts a <see cref="SubrectTargetMode"/> to a <see cref="ScreenAlignment"/>
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static ScreenAlignment ToScreenAlignment(this SubrectTargetMode subrectTargetMode)
        {
            // Member names match ScreenAlignment one-to-one, so ToProtoAlignment can take the
            // result directly. Any other mode throws NotSupportedException.
            return subrectTargetMode switch
            {
                SubrectTargetMode.Full => ScreenAlignment.Full,
                SubrectTargetMode.TwoByOne => ScreenAlignment.TwoByOne,
                SubrectTargetMode.TwoByTwo => ScreenAlignment.TwoByTwo,
                SubrectTargetMode.ThreeByOne => ScreenAlignment.ThreeByOne,
                SubrectTargetMode.Custom => ScreenAlignment.Custom,
                _ => throw new NotSupportedException(),
            };
        }
    }
}
