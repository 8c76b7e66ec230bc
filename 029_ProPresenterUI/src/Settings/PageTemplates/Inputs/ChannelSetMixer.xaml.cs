/*
 * A WPF user control that takes a channel set, a master channel, a channel-to-bus map and live
 * channel levels as four bindable dependency properties. Its XAML can bind to these. The code
 * behind holds no other state or logic.
 */
using Pro.DO.Audio;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
namespace ProPresenter.UI.Settings.PageTemplates.Inputs
{
	/// <summary>
	/// Interaction logic for ChannelSetMixer.xaml
	/// </summary>
	public partial class ChannelSetMixer : UserControl
	{
		/// <summary>
		/// All four are registered without metadata, so each defaults to null, runs no change
		/// callback and binds one way unless a binding asks otherwise.
		/// </summary>
		public static readonly DependencyProperty ChannelSetProperty = DependencyProperty.Register ( "ChannelSet" , typeof ( ChannelSet<DeviceChannel> ) , typeof ( ChannelSetMixer ) );
		public static readonly DependencyProperty MasterChannelProperty = DependencyProperty.Register ( "MasterChannel" , typeof ( DeviceChannel ) , typeof ( ChannelSetMixer ) );
		public static readonly DependencyProperty ChannelMapProperty = DependencyProperty.Register ( "ChannelMap" , typeof ( AudioMap<DeviceChannel , Bus> ) , typeof ( ChannelSetMixer ) );
		public static readonly DependencyProperty ChannelLevelsProperty = DependencyProperty.Register ( "ChannelLevels" , typeof ( IEnumerable<Pro.ssAPI.Devices.IAudioChannelLevel> ) , typeof ( ChannelSetMixer ) );

		public ChannelSet<DeviceChannel> ChannelSet
		{
			// The wrappers only read and write the WPF property store. An unset value comes back
			// as null.
			get { return ( ChannelSet<DeviceChannel> ) GetValue ( ChannelSetProperty ); }
			set { SetValue ( ChannelSetProperty , value ); }
		}
		public DeviceChannel MasterChannel
		{
			get { return ( DeviceChannel ) GetValue ( MasterChannelProperty ); }
			set { SetValue ( MasterChannelProperty , value ); }
		}
		public AudioMap<DeviceChannel , Bus> ChannelMap
		{
			get { return ( AudioMap<DeviceChannel , Bus> ) GetValue ( ChannelMapProperty ); }
			set { SetValue ( ChannelMapProperty , value ); }
		}
		public IEnumerable<Pro.ssAPI.Devices.IAudioChannelLevel> ChannelLevels
		{
			get { return ( IEnumerable<Pro.ssAPI.Devices.IAudioChannelLevel> ) GetValue ( ChannelLevelsProperty ); }
			set { SetValue ( ChannelLevelsProperty , value ); }
		}
		public ChannelSetMixer ( )
		{
			// This loads the XAML, so its bindings to these properties are set up.
			InitializeComponent ( );
		}
	}
}
