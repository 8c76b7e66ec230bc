using System.ComponentModel;
using System.Windows.Controls;
using Pro.UI.Controls.Windowing;
using Pro.ssAPI.Devices;
using ProPresenter.DO.Timecode;
using ProPresenterCore.ProCore.Interop;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.Timecode;

public partial class TimecodeWindow : ChromedWindow
{
    public TimecodeWindow()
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
    /// A pick in a list goes to the view model's select command; a selection that only follows the
    /// view model's current value runs nothing.
    /// </summary>
    private void Device_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (DataContext is ITimecodeVM vm && e.AddedItems.Count > 0 && e.AddedItems[0] is IAudioInputDevice device && !Equals(device, vm.SelectedDevice))
            vm.SelectDeviceCommand.Execute(device);
    }

    private void Channel_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (DataContext is ITimecodeVM vm && e.AddedItems.Count > 0 && e.AddedItems[0] is int channel && channel != vm.Channel)
            vm.SelectChannelCommand.Execute(channel);
    }

    private void Format_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (DataContext is ITimecodeVM vm && e.AddedItems.Count > 0 && e.AddedItems[0] is TimecodeFormat format && !Equals(format, vm.Format))
            vm.SelectFormatCommand.Execute(format);
    }
}
