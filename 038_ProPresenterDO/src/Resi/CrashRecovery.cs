/*
 * Keeps a record of the capture that is running so that it can be offered again after an
 * unexpected exit. SaveLastCaptureInfo serializes the active preset's default stream to a file in
 * the temp folder, and RemoveLastCaptureInfo deletes it. If the file is still there, a capture
 * never stopped cleanly. CheckResumeCapture then asks the user whether to resume. Resuming loads
 * the saved stream back into the active preset and raises StartCapture. Declining deletes the
 * record and sets CanStart to false until a dispatcher timer has counted down.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Threading;
using Pro.Serialization.Utility;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Capture;
using RecordingStream = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;

namespace ProPresenter.DO.Resi;

public class CrashRecovery : ICrashRecovery
{
    /// <summary>
    /// Interval between ticks of the countdown timer that blocks starting.
    /// </summary>
    private readonly TimeSpan IgnoreStartTimeInternal = TimeSpan.FromSeconds(1);

    private readonly DispatcherTimer _ignoreStartTimer = new DispatcherTimer();
    /// <summary>
    /// Number of ticks left before CanStart becomes true again. From its initial 15, it takes
    /// fifteen one-second ticks.
    /// </summary>
    private int _ignoreCounter = 15;

    public event Action StartCapture;
    
    public bool CanStart { get; private set; } = true;

    private readonly string LastCaptureFile = Path.Combine(CommonPaths.Temp, "last_capture");

    /// <summary>
    /// Cache of the saved stream, read from the file on first access. It is cleared on save and on
    /// remove so the next read goes back to the file.
    /// </summary>
    private RecordingStream _lastCapture;
    public RecordingStream LastCapture
    {
        get
        {
            EnsureLastCaptureValid();
            return _lastCapture;
        }
    }

    public DestinationType LastCaptureDestinationType
    {
        get
        {
            EnsureLastCaptureValid();
            // Uses only the first destination. Gives the enum default when nothing was saved or
            // the saved stream has no destinations.
            return _lastCapture?.Destinations.FirstOrDefault()?.DestinationCase.ToDestinationType() ?? default;
        }
    }
    
    private readonly ICaptureSettingsDocument _captureSettingsDocument;

    /// <summary>
    /// The file exists only between SaveLastCaptureInfo and RemoveLastCaptureInfo, so its presence
    /// marks a capture that did not stop.
    /// </summary>
    public bool CaptureStopped => !File.Exists(LastCaptureFile);

    public CrashRecovery(ICaptureSettingsDocument captureSettingsDocument)
    {
        _ignoreStartTimer.Interval = IgnoreStartTimeInternal;
        _ignoreStartTimer.Tick += IgnoreStartTimer_Tick;

        _captureSettingsDocument = captureSettingsDocument;
    }

    /// <summary>
    /// Runs on the dispatcher thread. Once the counter reaches zero, it lifts the start block and
    /// stops the timer.
    /// </summary>
    private void IgnoreStartTimer_Tick(object sender, EventArgs e)
    {
        _ignoreCounter--;
        if (_ignoreCounter <= 0)
        {
            CanStart = true;
            _ignoreStartTimer.Stop();
        }
    }

    /// <summary>
    /// Does nothing when no record exists. The timer tick is what later undoes CanStart = false.
    /// </summary>
    public void CheckResumeCapture()
    {
        if (!CaptureStopped)
        {
            if (MessageDialogService.ShowDialog<ResumeCaptureButtons>(
                    LocalizedStrings.Get("RECORDING_UNFINISHED_CAPTURE_MESSAGE_title"),
                    LocalizedStrings.Get("RECORDING_UNFINISHED_CAPTURE_INFORMATION_title"),
                    ResumeCaptureButtons.Resume | ResumeCaptureButtons.Cancel,
                    ResumeCaptureButtons.Resume) is { } buttonClicked
                && buttonClicked == ResumeCaptureButtons.Resume)
            {
                // The saved settings must be applied before StartCapture is raised, so that
                // listeners start with the restored stream.
                UseLastCaptureInfo();
                StartCapture?.Invoke();
            }
            else
            {
                // Any answer other than Resume deletes the record, so the prompt does not appear
                // again.
                RemoveLastCaptureInfo();

                CanStart = false;
                _ignoreStartTimer.Start();
            }
        }
    }

    public void SaveLastCaptureInfo()
    {
        // Clears the cache so LastCapture next rereads what is written here. If the preset has no
        // default stream, nothing is written and any earlier file is left in place.
        _lastCapture = null;
        if (Stream is not { } stream)
        {
            return;
        }
        ProtoHelper.WriteFile(LastCaptureFile, stream.Serialize());
    }

    private void EnsureLastCaptureValid()
    {
        // Rereads the file only when nothing is cached. A failed read leaves the cache null, so
        // the next access tries again.
        if (_lastCapture == null
            && ProtoHelper.TryReadFile(LastCaptureFile, out RecordingStream data))
        {
            _lastCapture = data;
        }
    }

    private void UseLastCaptureInfo()
    {
        // Needs both a readable saved record and an active default stream; otherwise nothing is
        // restored.
        if (LastCapture is { } lastCapture
            && Stream is { } stream)
        {
            stream.Deserialize(lastCapture);
        }
    }

    public void RemoveLastCaptureInfo()
    {
        _lastCapture = null;
        // Deletes only when the file exists.
        if (!CaptureStopped)
        {
            File.Delete(LastCaptureFile);
        }
    }

    /// <summary>
    /// Always goes through the currently active preset, so switching presets changes the stream
    /// that is saved or restored.
    /// </summary>
    private IStream Stream => _captureSettingsDocument.ActivePreset.DefaultStream;

    [Flags]
    public enum ResumeCaptureButtons
    {
        [LocalizedString("GLOBAL_RESUME_BUTTON_title")]
        Resume = 0b001,
        [LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
        Cancel = 0b010
    }
}
