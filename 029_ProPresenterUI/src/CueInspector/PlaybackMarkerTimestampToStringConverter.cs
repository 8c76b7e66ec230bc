/*
 * Formats a playback marker's TimeSlice for display in a binding. It hands the time, the media in
 * the base class's Data and the MarkerOffset property to TimeToStringFormatter, and it cannot
 * convert back.
 */
using System;
using System.Globalization;
using System.Windows;
using Pro.Common.Time;
using Pro.UI.Components;
using ProPresenter.DO.Media;

namespace ProPresenter.UI.CueInspector
{
    public class PlaybackMarkerTimestampToStringConverter : DataConverterBase<MediaBase>
    {
        /// <summary>
        /// Defaults to TimeSlice.Zero when nothing is bound or set.
        /// </summary>
        public static readonly DependencyProperty MarkerOffsetProperty = DependencyProperty.Register("MarkerOffset", typeof(TimeSlice), typeof(PlaybackMarkerTimestampToStringConverter), new FrameworkPropertyMetadata( TimeSlice.Zero ));

        public TimeSlice MarkerOffset
        {
            get { return (TimeSlice)GetValue(MarkerOffsetProperty); }
            set { SetValue(MarkerOffsetProperty, value); }
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a TimeSlice, including null, is returned unchanged, so the
            // binding shows the raw value.
            if (value is TimeSlice offset)
            {
                return TimeToStringFormatter.PlaybackMarkerTimestampToString(offset, Data, MarkerOffset, true);
            }
            return value;
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
