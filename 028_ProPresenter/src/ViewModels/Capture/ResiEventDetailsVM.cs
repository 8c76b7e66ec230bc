/*
 * Runs a pre-stream details dialog that counts down from 15 seconds and starts the stream by
 * itself at zero. A one-second dispatched timer lowers the counter and refreshes the button text.
 * Editing the name or description stops the countdown, and the two commands close the dialog with
 * true or false.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Localization;
using Pro.UI.DialogService;

namespace ProPresenter.ViewModels.Capture;

public partial class ResiEventDetailsVM : ObservableObject
{
    private readonly IPeriodicTimer _timer;

    /// <summary>
    /// A negative counter hides the countdown suffix; Close and Stop set it to -1 for this reason.
    /// </summary>
    public string StreamButtonContent =>
        LocalizedStrings.Get("RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title") +
        (_elapsedTimeSeconds < 0 ? string.Empty : $" ({_elapsedTimeSeconds})");

    private int _elapsedTimeSeconds = 15;

    private readonly ICloseableDialog _dialog;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(StreamButtonContent))]
    private string _name = string.Empty;

    [ObservableProperty, NotifyPropertyChangedFor(nameof(StreamButtonContent))]
    private string _description = string.Empty;

    public ResiEventDetailsVM(ITimerFactory timerFactory, ICloseableDialog dialog)
    {
        this._timer = timerFactory.CreatePeriodicDispatched(TimeSlice.FromSeconds(1), OnTimerTick);
        _timer.Start();

        _dialog = dialog;
    }

    [RelayCommand]
    private void StartStream()
    {
        Close(true);
    }

    [RelayCommand]
    private void CancelStream()
    {
        Close(false);
    }

    private void Close(bool result)
    {
        _dialog.DialogResult = result;
        _dialog.Close();
        _elapsedTimeSeconds = -1;
        _timer.Stop();
    }

    /// <summary>
    /// Starting from 15, the fifteenth tick reaches 0 and runs StartStreamCommand. Its Close sets
    /// the counter to -1, so the refreshed text shows no number.
    /// </summary>
    private void OnTimerTick()
    {
        _elapsedTimeSeconds--;
        if (_elapsedTimeSeconds <= 0)
        {
            StartStreamCommand.Execute(null);
        }

        OnPropertyChanged(nameof(StreamButtonContent));
    }

    private void Stop()
    {
        _timer.Stop();
        _elapsedTimeSeconds = -1;
    }

    partial void OnNameChanged(string value)
    {
        Stop();
    }

    partial void OnDescriptionChanged(string value)
    {
        Stop();
    }
}
