/*
 * Keeps a bool IsActive in step with one device's entry in an ActiveDevices collection. A change
 * to DeviceInfo or ActiveMIDIDevices copies that device's entry into IsActive. A change to
 * IsActive writes the value back into the collection under DeviceInfo.
 */
using System.Windows;

using Pro.MIDI;

using static ProPresenter.DO.Communication.Devices.MIDIDevice;

namespace ProPresenter.UI.Preferences.Communications {
	class ActiveMIDIDeviceAdapter : DependencyObject {
		/// <summary>
		/// This is set only while one callback writes the other side, so the change that write
		/// causes does not bounce back through the opposite callback.
		/// </summary>
		private bool _ignoreChanges;

		public static DependencyProperty DeviceInfoProperty =
			DependencyProperty.Register(nameof(DeviceInfo),
										typeof(DeviceInfo),
										typeof(ActiveMIDIDeviceAdapter),
										new FrameworkPropertyMetadata(SourcePropertyChanged));

		public static DependencyProperty ActiveMIDIDevicesProperty =
			DependencyProperty.Register(nameof(ActiveMIDIDevices),
										typeof(ActiveDevices),
										typeof(ActiveMIDIDeviceAdapter),
										new FrameworkPropertyMetadata(SourcePropertyChanged));

		public static DependencyProperty IsActiveProperty =
			DependencyProperty.Register(nameof(IsActive),
										typeof(bool),
										typeof(ActiveMIDIDeviceAdapter),
										new FrameworkPropertyMetadata(IsActivePropertyChanged));

		public DeviceInfo DeviceInfo {
			get { return (DeviceInfo)GetValue(DeviceInfoProperty); }
			set { SetValue(DeviceInfoProperty, value); }
		}

		public ActiveDevices ActiveMIDIDevices {
			get { return (ActiveDevices)GetValue(ActiveMIDIDevicesProperty); }
			set { SetValue(ActiveMIDIDevicesProperty, value); }
		}

		public bool IsActive {
			get { return (bool)GetValue(IsActiveProperty); }
			set { SetValue(IsActiveProperty, value); }
		}


		static void SourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			(d as ActiveMIDIDeviceAdapter)?.OnSourceChanged();
		}

		static void IsActivePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			(d as ActiveMIDIDeviceAdapter)?.OnIsActiveChanged();
		}

		void OnSourceChanged() {
			// With no collection bound there is nothing to read, so IsActive keeps its value until
			// a collection arrives.
			if (_ignoreChanges || ActiveMIDIDevices == null)
				return;

			_ignoreChanges = true;
			// For example, when a collection arrives whose entry for DeviceInfo is true, IsActive
			// becomes true here, and the guard stops that true from being written back.
			IsActive = ActiveMIDIDevices[DeviceInfo];
			_ignoreChanges = false;
		}

		void OnIsActiveChanged() {
			if (_ignoreChanges || ActiveMIDIDevices == null)
				return;

			_ignoreChanges = true;
			ActiveMIDIDevices[DeviceInfo] = IsActive;
			_ignoreChanges = false;
		}
	}
}
