/*
 * Tells a multi-binding whether a media cue's action is set to the trigger layer passed beside it.
 * Any other count or kind of values yields false.
 */
#region Using Directives

using System;
using System.Globalization;
using Pro.UI.Converters;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;

#endregion

namespace ProPresenter.UI.MediaLibrary;

public class MediaCueTriggerLayerConverter : MultiValueConverterBase<bool>
{
    #region Methods

    protected override bool ConvertValues(object[] values,
                                          Type targetType,
                                          object parameter,
                                          CultureInfo culture)
    {
        if (values.Length == 2
            && values[1] is TriggerLayer triggerLayer
            && values[0] is IMediaCue mediaCue)
        {
            // A missing media action makes the left side null, which does not match the layer.
            return mediaCue.MediaAction?.TriggerLayer == triggerLayer;
        }

        return false;
    }

    #endregion
}
