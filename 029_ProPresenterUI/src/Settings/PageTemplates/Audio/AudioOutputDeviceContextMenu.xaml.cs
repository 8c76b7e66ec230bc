/*
 * A context menu for choosing an audio output device. Its code-behind only stores dependency
 * properties and filters devices; it holds no selection logic. The properties carry the device
 * sequences, the destination being edited, two selection commands and the flags and text for a "no
 * device" state. The one handler has the CollectionViewSource Filter event signature and decides
 * which devices pass into a filtered view.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Pro.DO.Audio;
using Pro.Common.Collections;
using Pro.ssAPI.Devices;
using Input = System.Windows.Input;
using Pro.UI.Components;

namespace ProPresenter.UI.Settings.PageTemplates.Audio { public partial class AudioOutputDeviceContextMenu : ContextMenu { public AudioOutputDeviceContextMenu() { InitializeComponent(); }

		/// <summary>
		/// Registered with no metadata, so it is null until set or bound, and no change callback
		/// runs when it is replaced.
		/// </summary>
		public static readonly DependencyProperty AudioOutputDevicesProperty =
			DependencyProperty.Register(nameof(AudioOutputDevices), typeof(IAudioOutputDeviceCollection), typeof(AudioOutputDeviceContextMenu));

		public IAudioOutputDeviceCollection AudioOutputDevices { get => (IAudioOutputDeviceCollection)GetValue(AudioOutputDevicesProperty); set => SetValue(AudioOutputDevicesProperty, value); }

		/// <summary>
		/// ASIODevices and WaveOutDevices are plain sequences that default to null; the menu gets
		/// no collection-change notice through these property types.
		/// </summary>
		public static readonly DependencyProperty ASIODevicesProperty =
			DependencyProperty.Register(nameof(ASIODevices), typeof(IEnumerable<IAudioOutputDevice>), typeof(AudioOutputDeviceContextMenu));

		public IEnumerable<IAudioOutputDevice> ASIODevices { get => (IEnumerable<IAudioOutputDevice>)GetValue(ASIODevicesProperty); set => SetValue(ASIODevicesProperty, value); }

		public static readonly DependencyProperty WaveOutDevicesProperty =
			DependencyProperty.Register(nameof(WaveOutDevices), typeof(IEnumerable<IAudioOutputDevice>), typeof(AudioOutputDeviceContextMenu));

		public IEnumerable<IAudioOutputDevice> WaveOutDevices { get => (IEnumerable<IAudioOutputDevice>)GetValue(WaveOutDevicesProperty); set => SetValue(WaveOutDevicesProperty, value); }

		/// <summary>
		/// Takes the chosen device as a typed command parameter. SelectNoDeviceCommand is a plain
		/// WPF ICommand with no typed argument.
		/// </summary>
		public static readonly DependencyProperty SelectDeviceCommandProperty =
			DependencyProperty.Register(nameof(SelectDeviceCommand), typeof(ICommand<IAudioOutputDevice>), typeof(AudioOutputDeviceContextMenu));

		public ICommand<IAudioOutputDevice> SelectDeviceCommand { get => (ICommand<IAudioOutputDevice>)GetValue(SelectDeviceCommandProperty); set => SetValue(SelectDeviceCommandProperty, value); }


		public static readonly DependencyProperty AudioDestinationProperty =
			DependencyProperty.Register(nameof(AudioDestination), typeof(IAudioDestination), typeof(AudioOutputDeviceContextMenu));

		public IAudioDestination AudioDestination { get => (IAudioDestination)GetValue(AudioDestinationProperty); set => SetValue(AudioDestinationProperty, value); }


		public static readonly DependencyProperty SelectNoDeviceCommandProperty =
			DependencyProperty.Register(nameof(SelectNoDeviceCommand), typeof(System.Windows.Input.ICommand), typeof(AudioOutputDeviceContextMenu));

		public System.Windows.Input.ICommand SelectNoDeviceCommand { get=> (System.Windows.Input.ICommand)GetValue(SelectNoDeviceCommandProperty); set=>SetValue(SelectNoDeviceCommandProperty,value); }


		/// <summary>
		/// Both this flag and DeviceDisabled start as false and have no change callback.
		/// </summary>
		public static readonly DependencyProperty IsNoDeviceProperty =
			DependencyProperty.Register(nameof(IsNoDevice), typeof(bool), typeof(AudioOutputDeviceContextMenu), new PropertyMetadata(false));

		public bool IsNoDevice { get => (bool)GetValue(IsNoDeviceProperty); set => SetValue(IsNoDeviceProperty, value); }

		/// <summary>
		/// Defaults to null when nothing is bound.
		/// </summary>
		public static readonly DependencyProperty NoDeviceTextProperty =
			DependencyProperty.Register(nameof(NoDeviceText), typeof(string), typeof(AudioOutputDeviceContextMenu));

		public string NoDeviceText { get => (string)GetValue(NoDeviceTextProperty); set => SetValue(NoDeviceTextProperty, value); }

		public static readonly DependencyProperty DeviceDisabledProperty =
			DependencyProperty.Register(nameof(DeviceDisabled), typeof(bool), typeof(AudioOutputDeviceContextMenu), new PropertyMetadata(false));

		public bool DeviceDisabled { get => (bool)GetValue(DeviceDisabledProperty); set => SetValue(DeviceDisabledProperty, value); }


		/// <summary>
		/// An item passes only if it is an IAudioDevice whose type is neither Dante nor Other. For
		/// example, a Dante device is rejected, and so is a null item or an item that is not a
		/// device.
		/// </summary>
		private void OnFilterOtherAudioDevice(object sender, FilterEventArgs e)
			=> e.Accepted = e.Item is IAudioDevice device && !device.DeviceType.IsAnyOf(AudioDeviceType.Dante, AudioDeviceType.Other);
	}
}
