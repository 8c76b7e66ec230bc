/*
 * Flattens a set of playlists into one list of objects for binding. The list holds each playlist
 * that PlaylistHelper.GetPlaylists yields and, when IncludePlaylistItems is true, each cue
 * playlist's items directly after it.
 */
using ProPresenter.DO.Cues;
using Pro.Common.Collections;
using ProPresenter.DO.Playlists;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class FlattenPlaylistsConverter : IValueConverter
    {
        public bool IncludePlaylistItems { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other input, including null, returns an empty array rather than null.
            if (value is IEnumerable<IPlaylist<ProPresenterCue>> playlists)
            {
                var flattened = new List<object>();
                foreach (var playlist in PlaylistHelper.GetPlaylists(playlists))
                {
                    flattened.Add(playlist);
                    if (IncludePlaylistItems)
                    {
                        // Only Playlist<ProPresenterCue> instances add their items; other
                        // IPlaylist implementations appear alone. For example, playlist A holding
                        // cues a1 and a2 gives [A, a1, a2].
                        if (playlist is Playlist<ProPresenterCue> cuePlaylist)
                        {
                            flattened.AddRange(cuePlaylist);
                        }
                    }
                }
                return flattened;
            }
            return Array.Empty<object>();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
