using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.ssAPI.Devices;
using ProPresenter.DO.LiveVideo;
namespace ProPresenter.UI.LiveVideo;
/// <summary>
/// A control for selecting which video source to use.
/// </summary>
public partial class VideoInputDeviceSelector
{
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="AvailableDevices"/>.
    /// </summary>
    public static readonly DependencyProperty AvailableDevicesProperty = DependencyProperty.Register(nameof(AvailableDevices), typeof(INotifyEnumerableChanged<IVideoInputDevice>), typeof(VideoInputDeviceSelector));
    /// <summary>
    /// The <see cref="IVideoInputDevice"/>s to display to selections from.
    /// </summary>
    public INotifyEnumerableChanged<IVideoInputDevice>? AvailableDevices
    {
        // The cast tolerates null because the property is registered without a default value.
        get => (INotifyEnumerableChanged<IVideoInputDevice>?)GetValue(AvailableDevicesProperty);
        set => SetValue(AvailableDevicesProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="IsDeviceConnected"/>.
    /// </summary>
    public static readonly DependencyProperty IsDeviceConnectedProperty = DependencyProperty.Register(nameof(IsDeviceConnected), typeof(bool), typeof(VideoInputDeviceSelector), new PropertyMetadata(false));
    /// <summary>
    /// Whether the current <see cref="IVideoInputDevice"/> is connected.
    /// </summary>
    public bool IsDeviceConnected
    {
        // Registered with a default of false, so an unbound selector treats the device as
        // disconnected.
        get => (bool)GetValue(IsDeviceConnectedProperty);
        set => SetValue(IsDeviceConnectedProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="SelectedLiveVideoInput"/>.
    /// </summary>
    public static readonly DependencyProperty SelectedLiveVideoInputProperty = DependencyProperty.Register(nameof(SelectedLiveVideoInput), typeof(LiveVideoInput), typeof(VideoInputDeviceSelector));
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
    /// The <see cref="DependencyProperty"/> for <see cref="SelectVideoDeviceCommand"/>.
    /// </summary>
    public static readonly DependencyProperty SelectVideoDeviceCommandProperty = DependencyProperty.Register(nameof(SelectVideoDeviceCommand), typeof(IRelayCommand<SelectVideoDeviceCommandParameter>), typeof(VideoInputDeviceSelector));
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
    /// The <see cref="DependencyProperty"/> for <see cref="ClearSelectedVideoInputDeviceCommand"/>.
    /// </summary>
    public static readonly DependencyProperty ClearSelectedVideoInputDeviceCommandProperty = DependencyProperty.Register(nameof(ClearSelectedVideoInputDeviceCommand), typeof(ICommand), typeof(VideoInputDeviceSelector));
    /// <summary>
    /// The <see cref="ICommand"/> to execute to set the selected video source to no source.
    /// </summary>
    public ICommand? ClearSelectedVideoInputDeviceCommand
    {
        // Typed as a plain command, unlike the relay command used for the same purpose on the
        // selector source.
        get => (ICommand?)GetValue(ClearSelectedVideoInputDeviceCommandProperty);
        set => SetValue(ClearSelectedVideoInputDeviceCommandProperty, value);
    }
    /// <summary>
    /// The <see cref="DependencyProperty"/> for <see cref="AddAirCastDeviceCommand"/>.
    /// </summary>
    public static readonly DependencyProperty AddAirCastDeviceCommandProperty = DependencyProperty.Register(nameof(AddAirCastDeviceCommand), typeof(IRelayCommand<LiveVideoInput>), typeof(VideoInputDeviceSelector));
    /// <summary>
    /// The <see cref="IRelayCommand"/> to add an <see cref="LiveVideoInputType.AirCast"/> <see cref="LiveVideoInput"/>.
    /// </summary>
    public IRelayCommand<LiveVideoInput>? AddAirCastDeviceCommand
    {
        // Null when unbound; callers read it through the dependency property, so bindings set in
        // markup take effect.
        get => (IRelayCommand<LiveVideoInput>?)GetValue(AddAirCastDeviceCommandProperty);
        set => SetValue(AddAirCastDeviceCommandProperty, value);
    }
    /// <summary>
    /// Creates a new <see cref="VideoInputDeviceSelector"/>.
    /// </summary>
    public VideoInputDeviceSelector() => InitializeComponent();
}
