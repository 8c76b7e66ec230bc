using System.ComponentModel;
using System.Windows.Controls;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.OutputConfiguration;

public partial class OutputConfigurationWindow : ChromedWindow
{
    public OutputConfigurationWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The main layout keeps one instance and shows it again, so closing only hides it.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        e.Cancel = true;
        Hide();
    }

    /// <summary>
    /// A device picked for a screen's output is assigned in its current mode; picking the device
    /// the output already has does nothing.
    /// </summary>
    private void DeviceComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (sender is ComboBox { Tag: HardwareScreenRectangleOptions rectangle, SelectedItem: PhysicalDevice device }
            && device != rectangle.OutputDevice
            && DataContext is IScreenConfigVM screenConfig)
        {
            var parameter = new DeviceCommandParameter(device, device.DeviceMode, rectangle);
            if (screenConfig.AssignDeviceCommand.CanExecute(parameter))
            {
                screenConfig.AssignDeviceCommand.Execute(parameter);
            }
        }
    }
}
