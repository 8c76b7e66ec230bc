using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ProPresenter.UI.ViewModels.Settings.Pages;
using Pro.Common.Collections;
using Pro.ssAPI.Devices;

namespace ProPresenter.UI.Settings.PageTemplates.Audio { public partial class AudioSettingsView : UserControl { public AudioSettingsView() { InitializeComponent(); }

		/// <summary>
		/// Same filter as the context menu: Dante, Other and non-IAudioDevice items are left out of
		/// the list.
		/// </summary>
		private void OnFilterOtherAudioDevice(object sender, FilterEventArgs e)
			=> e.Accepted = e.Item is IAudioDevice device && !device.DeviceType.IsAnyOf(AudioDeviceType.Dante, AudioDeviceType.Other);

		/// <summary>
		/// Stops every test tone once the menu closes, however it was dismissed, so none keeps
		/// playing afterwards.
		/// </summary>
		/// <summary>
		/// The routing control's auto and clear actions act on the main output's channel map.
		/// </summary>
		private void MainRouter_AutoMap()
			=> (this.DataContext as IAudioSettingsVM)?.MainDestination?.Routing?.ChannelMap?.AutoMap();

		private void MainRouter_ClearMap()
			=> (this.DataContext as IAudioSettingsVM)?.MainDestination?.Routing?.ChannelMap?.ClearMap();

		private void ContextMenu_OnClosed(object sender, RoutedEventArgs e)
		{
			if (this.DataContext is IAudioSettingsVM vm)
				vm.ClearAllTestTones.Execute(null);
		}
	}
}
