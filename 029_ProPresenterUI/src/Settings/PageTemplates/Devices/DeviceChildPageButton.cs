/*
 * A child page button for device settings pages. Going to the page runs a bound command and passes
 * it the device set on the button, instead of using the base navigation.
 */
using System.Windows;
using ProPresenter.DO.Communication;
using Pro.UI.Utility;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Settings.PageTemplates.Devices;

/// <summary>
/// A special extention of the ChildPageButton to support settings device pages
/// </summary>
public class DeviceChildPageButton : ChildPageButton
{
    /// <summary>
    /// The field name differs from the registered name "SetTargetDeviceCommand". Bindings use the
    /// registered name, which matches the property below.
    /// </summary>
    public static readonly DependencyProperty GotoPageProperty = DependencyProperty.Register("SetTargetDeviceCommand", typeof(IRelayCommand<IDevice>), typeof(DeviceChildPageButton), new PropertyMetadata(null, null));
    public static readonly DependencyProperty SetTargetDeviceCommandParameterProperty = DependencyProperty.Register("SetTargetDeviceCommandParameter", typeof(IDevice), typeof(DeviceChildPageButton), new PropertyMetadata(null, null));
    
    public IRelayCommand<IDevice>? SetTargetDeviceCommand
    {
        get => (IRelayCommand<IDevice>)GetValue(GotoPageProperty);
        set => SetValue(GotoPageProperty, value);
    }
    
    public IDevice? SetTargetDeviceCommandParameter
    {
        get => (IDevice?)GetValue(SetTargetDeviceCommandParameterProperty);
        set => SetValue(SetTargetDeviceCommandParameterProperty, value);
    }

    protected override void OnGotoPage()
    {
        // With no device set, a click does nothing, so the command never receives null.
        if (SetTargetDeviceCommandParameter is not null)
        {
            SetTargetDeviceCommand?.Invoke(SetTargetDeviceCommandParameter);
        }
    }
}
