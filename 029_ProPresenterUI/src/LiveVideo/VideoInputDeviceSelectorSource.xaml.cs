using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.ssAPI.Devices;
using Pro.UI.Components;
using ProPresenter.DO.LiveVideo;
namespace ProPresenter.UI.LiveVideo;
/// <summary>
/// A frmaework collection of menu items for selecting whch video source to use.
/// </summary>
public partial class VideoInputDeviceSelectorSource : FrameworkCollection
{
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="AvailableDevices"/>.
    /// </summary>
    public static readonly DependencyProperty AvailableDevicesProperty = DependencyProperty.Register(nameof(AvailableDevices), typeof(INotifyEnumerableChanged<IVideoInputDevice>), typeof(VideoInputDeviceSelectorSource));
    /// <summary>
    /// The <see cref="IVideoInputDevice"/>s to display to selections from.
    /// </summary>
    public INotifyEnumerableChanged<IVideoInputDevice>? AvailableDevices
    {
        // Mirrors the selector's property of the same name so the menu items can bind to the same
        // device list.
        get => (INotifyEnumerableChanged<IVideoInputDevice>?)GetValue(AvailableDevicesProperty);
        set => SetValue(AvailableDevicesProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="SelectedLiveVideoInput"/>.
    /// </summary>
    public static readonly DependencyProperty SelectedLiveVideoInputProperty = DependencyProperty.Register(nameof(SelectedLiveVideoInput), typeof(LiveVideoInput), typeof(VideoInputDeviceSelectorSource));
    /// <summary>
    /// The selected <see cref="LiveVideoInput"/>.
    /// </summary>
    public LiveVideoInput? SelectedLiveVideoInput
    {
        // Null here means no live video input is selected.
        get => (LiveVideoInput?)GetValue(SelectedLiveVideoInputProperty);
        set => SetValue(SelectedLiveVideoInputProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="IsDeviceConnected"/>.
    /// </summary>
    public static readonly DependencyProperty IsDeviceConnectedProperty = DependencyProperty.Register(nameof(IsDeviceConnected), typeof(bool), typeof(VideoInputDeviceSelectorSource), new PropertyMetadata(false));
    /// <summary>
    /// Whether the current <see cref="IVideoInputDevice"/> is connected.
    /// </summary>
    public bool IsDeviceConnected
    {
        // Registered with a default of false, so unbound menu items treat the device as
        // disconnected.
        get => (bool)GetValue(IsDeviceConnectedProperty);
        set => SetValue(IsDeviceConnectedProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="SelectVideoDeviceCommand"/>.
    /// </summary>
    public static readonly DependencyProperty SelectVideoDeviceCommandProperty = DependencyProperty.Register(nameof(SelectVideoDeviceCommand), typeof(IRelayCommand<SelectVideoDeviceCommandParameter>), typeof(VideoInputDeviceSelectorSource));
    /// <summary>
    /// The <see cref="ICommand"/> to execute when a <see cref="IVideoInputDevice"/> is selected. Returns a <see cref="SelectVideoDeviceCommandParameter"/>.
    /// </summary>
    public IRelayCommand<SelectVideoDeviceCommandParameter>? SelectVideoDeviceCommand
    {
        // The command receives a parameter built by the multi-value converter, which may be null
        // when no device is bound.
        get => (IRelayCommand<SelectVideoDeviceCommandParameter>?)GetValue(SelectVideoDeviceCommandProperty);
        set => SetValue(SelectVideoDeviceCommandProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="SetNoSourceCommand"/>.
    /// </summary>
    public static readonly DependencyProperty SetNoSourceCommandProperty = DependencyProperty.Register(nameof(SetNoSourceCommand), typeof(IRelayCommand), typeof(VideoInputDeviceSelectorSource));
    /// <summary>
    /// The <see cref="IRelayCommand"/> to execute to set the selected video source to no source.
    /// </summary>
    public IRelayCommand? SetNoSourceCommand
    {
        // Declared as a relay command rather than a plain command, so a binding must supply a
        // relay command.
        get => (IRelayCommand?)GetValue(SetNoSourceCommandProperty);
        set => SetValue(SetNoSourceCommandProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="AddAirCastDeviceCommand"/>.
    /// </summary>
    public static readonly DependencyProperty AddAirCastDeviceCommandProperty = DependencyProperty.Register(nameof(AddAirCastDeviceCommand), typeof(IRelayCommand<LiveVideoInput>), typeof(VideoInputDeviceSelectorSource));
    /// <summary>
    /// The <see cref="IRelayCommand"/> to add an <see cref="LiveVideoInputType.AirCast"/> <see cref="LiveVideoInput"/>.
    /// </summary>
    public IRelayCommand<LiveVideoInput>? AddAirCastDeviceCommand
    {
        // Null when unbound; the menu item that uses it has nothing to run until a command is
        // bound.
        get => (IRelayCommand<LiveVideoInput>?)GetValue(AddAirCastDeviceCommandProperty);
        set => SetValue(AddAirCastDeviceCommandProperty, value);
    }
    /// <summary>
    /// Creates a new <see cref="VideoInputDeviceSelectorSource"/>.
    /// </summary>
    public VideoInputDeviceSelectorSource() => InitializeComponent();
}
