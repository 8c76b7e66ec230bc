/*
 * Converts where quick search was opened from into the proto QuickSearchShown source for UI
 * analytics; the static import lets QuickSearchShown be named without its enclosing types.
 */
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics
{
    /// <summary>
    /// Contains extension methods for <see cref="QuickSearchShownSource"/>
    /// </summary>
    public static class QuickSearchShownSourceExtensions
    {
        /// <summary>
        /// Converts a <see cref="QuickSearchShownSource"/> to it's proto equivalent
        /// </summary>
        public static QuickSearchShown.Types.Source ToProto(this QuickSearchShownSource source)
        {
            // Defaults to Unknown, so only the three sources below map by name and any other value
            // falls through without an exception.
            var result = QuickSearchShown.Types.Source.Unknown;
            switch (source)
            {
                case QuickSearchShownSource.ApplicationMenu:
                    result = QuickSearchShown.Types.Source.ApplicationMenu;
                    break;
                case QuickSearchShownSource.Toolbar:
                    result = QuickSearchShown.Types.Source.Toolbar;
                    break;
                case QuickSearchShownSource.UnlinkedHeader:
                    result = QuickSearchShown.Types.Source.UnlinkedHeader;
                    break;
            }

            return result;
        }
    }
}
