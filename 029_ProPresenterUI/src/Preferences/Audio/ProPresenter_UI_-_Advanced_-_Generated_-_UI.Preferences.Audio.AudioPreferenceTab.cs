/*
 * User control for audio preferences that loads its markup and then gives the main device button's
 * context menu a style selector. The selector picks between two styles from this control's own
 * resources. The control also supplies a collection-view filter handler that hides two ultrasound
 * zone device types from a device list.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using Pro.ssAPI.Devices;
using Pro.Common.Collections;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Audio
{
	public partial class AudioPreferenceTab :
		UserControl
	{
		private class MainDeviceStyleSelector : StyleSelector
		{
		
			#region Fields
		
			private const string NoMainDeviceStyle = "NoMainDeviceStyle";
			private const string MainDeviceStyle = "MainDeviceStyle";
	
			private readonly ResourceDictionary _resources;
		
			#endregion
		
			#region Constructors
		
			public MainDeviceStyleSelector(ResourceDictionary resources)
			{
				_resources = resources;
			}
		
			#endregion
		
			#region Public Methods
		
			public override Style SelectStyle(object item, DependencyObject container)
			{
				// The TextBlock check runs first, so it takes precedence. A key missing from the
				// dictionary yields null, which casts to a null Style.
				if (item is TextBlock) return (Style)_resources[NoMainDeviceStyle];
				if (item is IAudioOutputDevice) return (Style)_resources[MainDeviceStyle];
				return base.SelectStyle(item, container);
			}
		
			#endregion
		}
	
		#region Constructors
	
		public AudioPreferenceTab()
		{
			InitializeComponent();
	
			// This must run after InitializeComponent, which creates MainDeviceButton. Passing
			// this.Resources makes the selector look styles up in this control's dictionary.
			MainDeviceButton.CustomContextMenu.ItemContainerStyleSelector = new MainDeviceStyleSelector(this.Resources);
		}
	
		#endregion
	
		private void OnFilterOtherAudioDevice(object sender, FilterEventArgs e)
		{
			// Items that are not IAudioDevice are rejected. Devices are accepted unless their type
			// is UltraSoundZoneSink or UltraSoundZoneSource.
			e.Accepted = (e.Item is IAudioDevice dev)
				&& !dev.DeviceType.IsAnyOf(AudioDeviceType.UltraSoundZoneSink, AudioDeviceType.UltraSoundZoneSource);
		}
	}

}
