/*
 * Turns a library playlist action into one of two configurable thumbnail images. The calendar
 * service decides whether the action is a playlist or a presentation, and the matching image
 * property is returned.
 */
using Pro.Common.Nullability;
using Pro.UI.Converters;
using ProPresenter.DO.Actions.Playlist;
using System.Globalization;
using System.Windows.Media;

namespace ProPresenter.UI.Calendar;

public class LibraryPlaylistActionToThumbnailConverter : ValueConverterBase<LibraryPlaylistAction, ImageSource?>
{
    public ImageSource? PlaylistThumbnail { get; set; }
    public ImageSource? PresentationThumbnail { get; set; }
    public ICalendarService? CalendarService { get; set; }

    protected override ImageSource? ConvertValue(LibraryPlaylistAction value, Type targetType, object? parameter, CultureInfo culture)
    {
        // CalendarService must be assigned before any conversion runs.
        CalendarService.ThrowWhenNull();
        // Action types other than playlist or presentation get no image (null).
        return CalendarService.GetActionType(value) switch
        {
            ICalendarService.ActionType.Playlist => PlaylistThumbnail,
            ICalendarService.ActionType.Presentation => PresentationThumbnail,
            _ => null
        };
    }
}
