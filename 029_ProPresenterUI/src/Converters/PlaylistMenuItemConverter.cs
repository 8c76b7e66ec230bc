/*
 * Supplies a playlist's menu text. Each of the four listed playlist kinds yields its Name, and any
 * other value, null included, is passed through unchanged.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.Converters
{
    public class PlaylistMenuItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case DO.Playlists.AudioPlaylist ap:
                    return ap.Name;
                case DO.Playlists.AudioGroupPlaylist agp:
                    return agp.Name;
                case DO.Playlists.VisualPlaylist vp:
                    return vp.Name;
                case DO.Playlists.VisualGroupPlaylist vgp:
                    return vgp.Name;
            }
            
            // A value that matches no case is returned as is, and the binding shows it as it would
            // without this converter.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            => throw new NotImplementedException();
    }
}
