/*
 * User control that presents one communication device through dependency properties. These cover
 * connection state, device type, label and status text, plus four ICommand<IDevice> commands for
 * connecting, disconnecting, removing the item and opening its settings. A parent binds values
 * into these properties, and the control's markup binds to them. No property is registered with
 * metadata, so none has a change callback or coercion, and each starts at its type's default
 * value. The constructor only loads the markup.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.Communication;
using Pro.UI.Components;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Communications
{
	public partial class DeviceItem :
		UserControl
	{
	
		#region Dependency Properties
	
		/// <summary>
		/// IsConnected defaults to false until a value is set or bound.
		/// </summary>
		public static readonly DependencyProperty IsConnectedProperty = DependencyProperty.Register(
			"IsConnected",
			typeof(bool), typeof(DeviceItem));
	
		public static readonly DependencyProperty DeviceTypeProperty = DependencyProperty.Register(
			"DeviceType",
			typeof(DeviceType), typeof(DeviceItem));
	
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(
			"Label",
			typeof(string), typeof(DeviceItem));
	
		public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(
			"Status",
			typeof(string), typeof(DeviceItem));
	
		/// <summary>
		/// Nothing in this class executes the command properties. They are held only so that
		/// bindings in the markup can reach them.
		/// </summary>
		public static readonly DependencyProperty ConnectDeviceCommandProperty = DependencyProperty.Register(
			"ConnectDeviceCommand",
			typeof(ICommand<IDevice>), typeof(DeviceItem));
	
		public static readonly DependencyProperty DisconnectDeviceCommandProperty = DependencyProperty.Register(
			"DisconnectDeviceCommand",
			typeof(ICommand<IDevice>), typeof(DeviceItem));
	
		public static readonly DependencyProperty RemoveDeviceItemCommandProperty = DependencyProperty.Register(
			"RemoveDeviceItemCommand",
			typeof(ICommand<IDevice>), typeof(DeviceItem));
	
		public static readonly DependencyProperty DeviceSettingsOpenCommandProperty = DependencyProperty.Register(
			"DeviceSettingsOpenCommand",
			typeof(ICommand<IDevice>), typeof(DeviceItem));
	
		#endregion
	
		#region Public Properties
	
		/// <summary>
		/// These CLR wrappers must do nothing beyond GetValue and SetValue, because bindings and
		/// styles set values through the dependency property system and never call the setters.
		/// </summary>
		public bool IsConnected
		{
			get { return (bool)GetValue(IsConnectedProperty); }
			set { SetValue(IsConnectedProperty, value); }
		}
	
		public DeviceType DeviceType
		{
			get { return (DeviceType)GetValue(DeviceTypeProperty); }
			set { SetValue(DeviceTypeProperty, value); }
		}
	
		public string Label
		{
			get { return (string)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
	
		public string Status
		{
			get { return (string)GetValue(StatusProperty); }
			set { SetValue(StatusProperty, value); }
		}
	
		public ICommand<IDevice> ConnectDeviceCommand
		{
			get { return (ICommand<IDevice>)GetValue(ConnectDeviceCommandProperty); }
			set { SetValue(ConnectDeviceCommandProperty, value); }
		}
	
		public ICommand<IDevice> DisconnectDeviceCommand
		{
			get { return (ICommand<IDevice>)GetValue(DisconnectDeviceCommandProperty); }
			set { SetValue(DisconnectDeviceCommandProperty, value); }
		}
	
		public ICommand<IDevice> RemoveDeviceItemCommand
		{
			get { return (ICommand<IDevice>)GetValue(RemoveDeviceItemCommandProperty); }
			set { SetValue(RemoveDeviceItemCommandProperty, value); }
		}
	
		public ICommand<IDevice> DeviceSettingsOpenCommand
		{
			get { return (ICommand<IDevice>)GetValue(DeviceSettingsOpenCommandProperty); }
			set { SetValue(DeviceSettingsOpenCommandProperty, value); }
		}
	
		#endregion
	
		#region Constructor
	
		public DeviceItem()
		{
			InitializeComponent();
		}
	
		#endregion
	}

}
