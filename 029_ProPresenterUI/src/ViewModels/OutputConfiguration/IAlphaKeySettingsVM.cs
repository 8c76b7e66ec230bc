/*
 * Alpha key settings view model contract: the chosen blend mode, the modes on offer, a hardware
 * configuration sub-view model, and a help command.
 */
#nullable enable
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public interface IAlphaKeySettingsVM : INotifyPropertyChanged
{
	AlphaBlendMode Mode { get; set; }

	IReadOnlyCollection<AlphaBlendMode> AvailableModes { get; }

	IHardwareAlphaConfigurationVM HardwareConfiguration { get; }

	IRelayCommand ShowAlphaSettingsHelpCommand { get; }
}
