/*
 * Returns a Visibility from a media type and a trigger layer. Images, videos and dynamic media
 * show only on the KeyOnly or NotKiedOut layers. IP cameras always show, and any other type
 * collapses.
 */
using ProPresenter.DO.Media;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProPresenter.UI.MediaLibrary;

public class TargetLayerVisibilityConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Needs exactly two values of these types. An unset or mistyped value, such as while
        // bindings are still resolving, falls through to Collapsed.
        if (values.Length == 2
            && values[0] is MediaType mediaType
            && values[1] is TriggerLayer triggerLayer)
        {
            switch(mediaType)
            {
                case MediaType.Dynamic:
                case MediaType.Image:
                case MediaType.Video:
                    return triggerLayer == TriggerLayer.KeyOnly || triggerLayer == TriggerLayer.NotKiedOut
                        ? Visibility.Visible
                        : Visibility.Collapsed;
                case MediaType.IPCamera:
                    return Visibility.Visible;
                default:
                    return Visibility.Collapsed;
            }
        }
        return Visibility.Collapsed;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        // The converter is one-way only, so a two-way binding that writes back would throw here.
        throw new NotSupportedException();
    }
}
