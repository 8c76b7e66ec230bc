/*
 * Turns a live video input into whether the converter's LinkedVideoInputs data links it; binding
 * can only go one way.
 */
using Pro.UI.Components;
using ProPresenter.DO.Audio;
using ProPresenter.DO.LiveVideo;
using System;
using System.Windows;

namespace ProPresenter.UI.Input
{
    public class IsLiveVideoInputLinkedConverter : DataConverterBase<ProPresenter.DO.Audio.LinkedVideoInputs>
    {
        public override object? Convert(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            // Returns false for a value that is not a LiveVideoInput, or when Data is unset.
            return value is LiveVideoInput l && Data is not null && Data.IsLinked(l);
        }

        public override object ConvertBack(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
