/*
 * Maps a media cue to a visibility: visible only when it has a media action that reports valid. A
 * null value, a missing action or an invalid one is collapsed, and IsInverted swaps the two
 * outcomes.
 */
using System;
using System.Globalization;
using System.Windows;
using Pro.UI.Converters;
using ProPresenter.DO.Cues;


namespace ProPresenter.UI.MediaLibrary;

public class MediaCueValidToVisibilityConverter : ValueConverterBase<IMediaCue, Visibility>
{
    #region Properties

    public bool IsInverted { get; set; }

    #endregion

    #region Methods

    protected override Visibility ConvertValue(IMediaCue value,
                                               Type targetType,
                                               object parameter,
                                               CultureInfo culture)
    {
        if (value is {MediaAction: null})
        {
            return !IsInverted
                ? Visibility.Collapsed
                : Visibility.Visible;
        }

        if (value is {MediaAction.IsValid: true})
        {
            return !IsInverted
                ? Visibility.Visible
                : Visibility.Collapsed;
        }

        // Reached for a null value or for an action whose IsValid is false.
        return !IsInverted
            ? Visibility.Collapsed
            : Visibility.Visible;
    }

    #endregion
}
