/*
 * Turns a playlist into a left-only margin that indents it by its nesting depth. Convert counts
 * the playlist's ancestors, adds them to StartingLevel, and multiplies the total by Increment.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class PlaylistMarginConverter : IValueConverter
    {
        public int Increment { get; set; } = 8;
        public int StartingLevel { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int level = StartingLevel;
            if (value is DO.Playlists.IPlaylist<DO.Cues.ProPresenterCue> iplaylist)
            {
                RecursiveLevelCounter(iplaylist, ref level);
            }
            else if (value is DO.Playlists.IPlaylist<DO.Cues.MediaCue> mplaylist)
            {
                RecursiveLevelCounter(mplaylist, ref level);
            }
            else
            {
                // A value that is not a playlist gets no indent at all, and StartingLevel is
                // ignored too.
                level = 0;
            }

            // With StartingLevel 1, Increment 8 and a playlist two parents deep, level is 3 and
            // the left margin is 24.
            return new System.Windows.Thickness(level * Increment, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            => throw new NotSupportedException();

        private static void RecursiveLevelCounter<T>(DO.Playlists.IPlaylist<T> pl, ref int level) where T : DO.Cues.ProPresenterCue
        {
            // Climbs until a playlist has no parent, so a root playlist adds nothing to level.
            while (pl.PlaylistParent != null)
            {
                pl = pl.PlaylistParent;
                level++;
            }
        }
    }
}
