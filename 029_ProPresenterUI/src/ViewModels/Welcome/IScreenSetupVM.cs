/*
 * Screen-setup page contract that pairs a full screen-configuration view model with simplified
 * audience and stage screen summaries and a help command.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Welcome;

public interface IScreenSetupVM : INotifyPropertyChanged
{
    IScreenConfigVM ScreenConfigVM { get; }
        
    ISimpleScreenConfiguration AudienceScreen { get; }
    ISimpleScreenConfiguration StageScreen { get; }

    IRelayCommand OpenScreenConfigurationHelpCommand { get; }
}
