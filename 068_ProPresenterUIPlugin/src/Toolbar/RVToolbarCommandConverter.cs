/*
 * Converts a toolbar item kind into the WPF command that the item should run, for use as a one-way
 * binding converter. Convert checks that the value is an RVToolbarItemType and then picks a static
 * command from RVActionCommands, RVFileCommands or RVApplicationCommands in a single switch. A
 * value that is not that enum, or an enum value with no case, falls back to
 * ApplicationCommands.NotACommand. ConvertBack is not supported, so bindings that use this
 * converter must not write back to their source.
 */
using ProPresenter.UI.Common;
using System;
using System.Globalization;
using System.Windows.Data;

using System.Windows.Input;
using ProPresenter.BO.Plugin.Enum;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// Stateless converter: each result depends only on the value passed in, and the target type,
    /// parameter and culture are ignored.
    /// </summary>
    class RVToolbarCommandConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            
            // This is the default for every unmatched path, so Convert never returns null. A null
            // or non-enum value fails the type test below and keeps this WPF placeholder command.
            ICommand result = ApplicationCommands.NotACommand;
            if(value is RVToolbarItemType)
            {
                // Item names and command names do not always match: OpenDVDPlayer maps to
                // SwitchDVDPlayerCommand and SwitchReflowEditor maps to
                // RVFileCommands.ReflowPresentationCommand. When changing a mapping, search by
                // item kind rather than by command name.
                switch((RVToolbarItemType)value)
                {
                    // The Clear items and GoToLogo take their commands from RVActionCommands.
                    case RVToolbarItemType.ClearAll:
                        result = RVActionCommands.ClearAllCommand;
                        break;
                    case RVToolbarItemType.ClearSlide:
                        result = RVActionCommands.ClearSlideCommand;
                        break;
                    case RVToolbarItemType.ClearBackground:
                        result = RVActionCommands.ClearBackgroundCommand;
                        break;
                    case RVToolbarItemType.ClearProps:
                        result = RVActionCommands.ClearPropsCommand;
                        break;
                    case RVToolbarItemType.ClearAudio:
                        result = RVActionCommands.ClearAudioCommand;
                        break;
                    case RVToolbarItemType.GoToLogo:
                        result = RVActionCommands.GoToLogoCommand;
                        break;
                    // AddNewPresentation is one of only two items served by RVFileCommands; the
                    // other is SwitchReflowEditor further down.
                    case RVToolbarItemType.AddNewPresentation:
                        result = RVFileCommands.AddNewPresentationCommand;
                        break;
                    // From here on, most panel and window toggles resolve to
                    // RVApplicationCommands.
                    case RVToolbarItemType.SwitchView:
                        result = RVApplicationCommands.SwitchViewCommand;
                        break;
                    case RVToolbarItemType.SwitchBackgroundBin:
                        result = RVApplicationCommands.SwitchBackgroundBinCommand;
                        break;
                    case RVToolbarItemType.SwitchAudioBin:
                        result = RVApplicationCommands.SwitchAudioBinCommand;
                        break;
                    case RVToolbarItemType.SwitchProps:
                        result = RVApplicationCommands.SwitchPropsCommand;
                        break;
                    case RVToolbarItemType.SwitchMask:
                        result = RVApplicationCommands.SwitchMasksCommand;
                        break;
                    case RVToolbarItemType.SwitchPCOLive:
                        result = RVApplicationCommands.SwitchPCOLiveCommand;
                        break;
                    case RVToolbarItemType.SwitchMessages:
                        result = RVApplicationCommands.SwitchMessagesCommand;
                        break;
                    case RVToolbarItemType.SwitchTimers:
                        result = RVApplicationCommands.SwitchTimersCommand;
                        break;
                    // SwitchLiveVideo is one of two Switch items that do not come from
                    // RVApplicationCommands; the other is SwitchReflowEditor, which comes from
                    // RVFileCommands.
                    case RVToolbarItemType.SwitchLiveVideo:
                        result = RVActionCommands.SwitchLiveVideoCommand;
                        break;
                    case RVToolbarItemType.OpenDVDPlayer:
                        result = RVApplicationCommands.SwitchDVDPlayerCommand;
                        break;
                    case RVToolbarItemType.OpenMediaBrowser:
                        result = RVApplicationCommands.SwitchMediaBrowserCommand;
                        break;
                    case RVToolbarItemType.SwitchBibles:
                        result = RVApplicationCommands.SwitchBiblesCommand;
                        break;
                    case RVToolbarItemType.SwitchResources:
                        result = RVApplicationCommands.SwitchResourcesCommand;
                        break;
                    case RVToolbarItemType.SwitchWebBrowser:
                        result = RVApplicationCommands.SwitchWebBrowserCommand;
                        break;
                    case RVToolbarItemType.SwitchDownloadManager:
                        result = RVApplicationCommands.SwitchDownloadManagerCommand;
                        break;
                    case RVToolbarItemType.ShowOutput:
                        result = RVApplicationCommands.SwitchOutputWindowCommand;
                        break;
                    case RVToolbarItemType.SwitchOnlineStore:
                        result = RVApplicationCommands.SwitchOnlineStoreCommand;
                        break;
                    case RVToolbarItemType.SwitchOnlineSongSelect:
                        result = RVApplicationCommands.SwitchSongSelectCommand;
                        break;
                    case RVToolbarItemType.OpenStageDisplayMessage:
                        result = RVApplicationCommands.SendMessageToStageDisplayCommand;
                        break;
                    case RVToolbarItemType.SocialMedia:
                        result = RVApplicationCommands.OpenSocialMediaCommand;
                        break;
                    case RVToolbarItemType.SwitchReflowEditor:
                        result = RVFileCommands.ReflowPresentationCommand;
                        break;
                    case RVToolbarItemType.SwitchFormatBar:
                        result = RVApplicationCommands.SwitchFormatBarCommand;
                        break;
                    case RVToolbarItemType.SwitchCustomizeToolbar:
                        result = RVApplicationCommands.CustomizeToolbarCommand;
                        break;
                    case RVToolbarItemType.Telestrator:
                        result = RVApplicationCommands.OpenTelestratorCommand;
                        break;
                    case RVToolbarItemType.SwitchiPhone:
                        result = RVApplicationCommands.SwitchiPhoneCommand;
                        break;
                    // Any RVToolbarItemType value not listed in this switch leaves result as
                    // NotACommand, so a new toolbar item needs its own case here to do anything.
                    case RVToolbarItemType.OpenScheduler:
                        result = RVApplicationCommands.OpenSchedulerCommand;
                        break;
                }
            }
                return result;
        }

        /// <summary>
        /// Mapping a command back to an item kind is not supported, so the converter belongs only
        /// in bindings that never update their source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
