/*
 * Maps a media file name to a packed icon path inside this assembly. The default is the generic
 * media icon, and the audio, movie and picture checks run in that order, so the first matching
 * test chooses the icon.
 */
using ProPresenter.BO.Common;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ProPresenter.UI.Plugin
{
    public class MediaFileToIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Pack URI form: the assembly name, then ";component", then the resource path.
            string iconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Media_16x16.png";
            if (RVFilterString.IsAudioFile(value.ToString()))
            {
                iconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Audio_16x16.png";
            }
            else if (RVFilterString.IsMovieFile(value.ToString()))
            {
                iconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Metro_Movie_16x16.png";
            }
            else if (RVFilterString.IsPictureFile(value.ToString()))
            {
                iconPath = "/ProPresenter.UI.Plugin;component/Images/RVIcon_Metro_Picture_16x16.png";
            }
            return iconPath;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
