/*
 * Maps a cue object to the path of an icon image so that a view can show one icon per cue. Convert
 * tests the cue's runtime type first and then falls back to its ActionType. The first match is
 * returned as a component path string inside a named assembly. A value that matches nothing
 * becomes UnsetValue, and the conversion runs in one direction only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;

namespace ProPresenter.UI.SlideEditor.Converters
{
    class CuesToImagesConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            RVCue cue = value as RVCue;
            // A null or non-cue value skips every check and reaches the UnsetValue return at the
            // end.
            if (cue != null)
            {
                // The type checks run before the ActionType switch, so a cue of one of these types
                // gets its type icon whatever its action is; a media cue that is not audio matches
                // none of them and goes on to the switch.
                if (cue is RVMediaCue && (cue as RVMediaCue).IsAudio)
                    return @"/ProPresenter.UI.Plugin;component/Images/RVIcon_Audio_16x16.png";
                if (cue is RVTimerCue)
                    return @"/ProPresenter.UI.Plugin;component/Images/RVIcon_Timers_16x16.png";
                if (cue is RVStageDisplayCue)
                    return @"/ProPresenter.UI.Plugin;component/Images/RVIcon_Stage_Message_32x32.png";
                if (cue is RVSlideTimerCue)
                    return @"/ProPresenter.UI.SlideEditor;component/Images/RVIcon_SlideItem_CountDown.png";
                if (cue is RVMultiScreenCue)
                    return @"/ProPresenter.UI.Plugin;component/Images/RVIcon_MultiScreenPrefs_32x32.png";
                if (cue is RVLiveVideoCue)
                    return @"/ProPresenter.UI.Plugin;component/Images/RVIcon_Live_Video_16x16.png";

                // An action type not listed here falls out of the switch to the UnsetValue return.
                switch (cue.ActionType)
                {
                    case RVCueAction.RVClearAudioCue:
                        return @"/ProPresenter.UI.SlideEditor;component/Images/RVIcon_Clear_Audio_16x16.png";
                    case RVCueAction.RVClearBackgroundCue:
                        return @"/ProPresenter.UI.SlideEditor;component/Images/RVIcon_Clear_Background2_16x16.png";
                    case RVCueAction.RVClearPropsCue:
                        return @"/ProPresenter.UI.SlideEditor;component/Images/RVIcon_Clear_Props_16x16.png";
                    case RVCueAction.RVClearLiveBackgroundCue:
                        return @"/ProPresenter.UI.Plugin;component/Images/RVIcon_Clear_Live_Video.png";
                    case RVCueAction.RVClearAllCue:
                        return @"/ProPresenter.UI.SlideEditor;component/Images/RVIcon_Clear_All_16x16.png";
                }
            }

            // Returning UnsetValue instead of null tells the binding there is no value, so it uses
            // its fallback instead of treating the result as a real path.
            return System.Windows.DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }        
}
