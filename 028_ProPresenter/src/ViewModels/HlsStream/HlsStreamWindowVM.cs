/*
 * Drives the dialog for adding or editing a stream URL and its name. CommitUrl parses the URL
 * locally, then starts an async check with the validator. Confirm publishes a Result and raises
 * RequestClose. Every status, hint and confirm property reads the committed text and validity, and
 * SetCommitted re-raises them together. A generation counter discards validator replies for URLs
 * that have since changed. The name is prefilled from the URL host until the user edits it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Time;
using Pro.Localization.Services;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.UI.ViewModels.HlsStream;

namespace ProPresenter.ViewModels.HlsStream;

public sealed class HlsStreamWindowVM : ObservableObject, IHlsStreamWindowVM
{
    private readonly ILocalization _localization;
    private readonly IHlsStreamUrlValidator _validator;
    private readonly bool _isEdit;
    private readonly HlsStreamKind _kind;
    private readonly HlsStreamDestination _destination;

    private string _urlText;
    private string _name;
    /// <summary>
    /// _nameWasEdited stops host prefill once the user has typed a name. _prefillingName marks the
    /// assignment PrefillName makes so it does not count as a user edit.
    /// </summary>
    private bool _nameWasEdited;
    private bool _prefillingName;

    /// <summary>
    /// _committedText holds the trimmed URL last committed, or null when none is. CanConfirm
    /// requires the live trimmed text to still equal it.
    /// </summary>
    private string _committedText;
    private Validity _committedValidity;
    /// <summary>
    /// Incremented for every new check and every text change away from the committed text. A
    /// validator reply counts only if its generation is still current.
    /// </summary>
    private int _checkGeneration;
    private TimeSlice _validatedDuration = TimeSlice.Zero;

    public HlsStreamWindowVM(ILocalization localization, IHlsStreamUrlValidator validator, Action showHelp, bool isEdit, string? url, string? name, HlsStreamKind kind, HlsStreamDestination destination)
    {
        _localization = localization;
        _validator = validator;
        _isEdit = isEdit;
        _kind = kind;
        _destination = destination;

        _urlText = url ?? string.Empty;
        var initialValidity = Parse(_urlText.Trim()).Validity;
        var prefill = initialValidity == Validity.Ready ? Parse(_urlText.Trim()).Host : string.Empty;
        // The passed name is kept unless it is empty or equals the host. It is also dropped if it
        // equals the generic type title while the URL is invalid. Otherwise the prefill, possibly
        // empty, is used. A name equal to the host leaves _nameWasEdited false.
        _name = !string.IsNullOrEmpty(name) && name != prefill && (initialValidity == Validity.Ready || name != LocalizedTypeTitle) ? name : prefill;
        _nameWasEdited = _name.Length > 0 && _name != prefill;
        if (!string.IsNullOrWhiteSpace(_urlText))
        {
            _committedText = _urlText.Trim();
            // A valid starting URL is marked Trusted without calling the validator, so an edit can
            // be confirmed at once. An invalid one keeps Rejected.
            _committedValidity = Parse(_committedText).Validity == Validity.Ready ? Validity.Trusted : Parse(_committedText).Validity;
        }

        ConfirmCommand = new RelayCommand(Confirm, () => CanConfirm);
        CancelCommand = new RelayCommand(Cancel);
        HelpCommand = new RelayCommand(showHelp);
    }

    public event Action? RequestClose;

    public HlsStreamWindowResult? Result
    {
        get;
        private set;
    }

    public string Title => _localization.Get(_isEdit
        ? "MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title"
        : _destination == HlsStreamDestination.Action
            ? _kind == HlsStreamKind.Audio ? "ACTION_PALETTE_AUDIO_STREAM_WINDOW_title" : "ACTION_PALETTE_HLS_STREAM_WINDOW_title"
            : _kind == HlsStreamKind.Audio ? "STREAM_WINDOW_NEW_AUDIO_title" : "STREAM_WINDOW_NEW_VIDEO_title");

    public string ConfirmLabel => _localization.Get(_isEdit
        ? "GLOBAL_SAVE"
        : _destination switch
        {
            HlsStreamDestination.Playlist => "LIBRARY_PLAYLIST_HLS_STREAM_ADD_TO_PLAYLIST_button",
            HlsStreamDestination.MediaBin => "MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title",
            HlsStreamDestination.AudioBin => "AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button",
            _ => "ACTION_PALETTE_HLS_STREAM_ADD_button"
        });

    public string UrlText
    {
        get => _urlText;
        set
        {
            var normalized = value ?? string.Empty;
            if (SetProperty(ref _urlText, normalized))
            {
                OnUrlTextChanged();
            }
        }
    }

    public string Name
    {
        get => _name;
        set
        {
            var normalized = value ?? string.Empty;
            if (SetProperty(ref _name, normalized) && !_prefillingName)
            {
                _nameWasEdited = true;
            }
        }
    }

    private static string FormatDuration(TimeSlice duration)
    {
        var total = (long) duration.TotalSeconds;
        var hours = total / 3600;
        var minutes = (total % 3600) / 60;
        var seconds = total % 60;
        // Fractions of a second are dropped. For example, 3725 seconds gives 1:02:05 and 125
        // seconds gives 2:05.
        return hours > 0 ? $"{hours}:{minutes:D2}:{seconds:D2}" : $"{minutes}:{seconds:D2}";
    }

    /// <summary>
    /// A duration shows only for a validator-accepted stream with a nonzero duration. Trusted,
    /// Checking and Idle show no text.
    /// </summary>
    public string StatusText => _committedValidity switch
    {
        Validity.Accepted when _validatedDuration != TimeSlice.Zero => _localization.Get("ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label", FormatDuration(_validatedDuration)),
        Validity.Rejected => _localization.Get("ACTION_PALETTE_HLS_STREAM_ERROR_REJECTED_label"),
        _ => string.Empty
    };

    public bool HasStatus => StatusText.Length > 0;

    public bool ShowsUrlHint => _committedValidity == Validity.Idle;

    /// <summary>
    /// Only Rejected maps to Error. Every other state, including Idle and Checking, reports
    /// Accepted.
    /// </summary>
    public HlsStreamStatusKind StatusKind => _committedValidity switch
    {
        Validity.Trusted or Validity.Accepted => _validatedDuration == TimeSlice.Zero ? HlsStreamStatusKind.Accepted : HlsStreamStatusKind.Accepted,
        Validity.Rejected => HlsStreamStatusKind.Error,
        _ => HlsStreamStatusKind.Accepted
    };

    public bool IsValidating => _committedValidity == Validity.Checking;

    public bool IsUrlRejected => StatusKind == HlsStreamStatusKind.Error;

    /// <summary>
    /// Media and audio bins need a finished positive check. Other destinations may also confirm
    /// while a check is still running.
    /// </summary>
    public bool CanConfirm => _committedText == _urlText.Trim() && (_destination == HlsStreamDestination.MediaBin || _destination == HlsStreamDestination.AudioBin
        ? _committedValidity is Validity.Trusted or Validity.Accepted
        : _committedValidity is Validity.Checking or Validity.Trusted or Validity.Accepted);

    public ICommand ConfirmCommand
    {
        get;
    }

    public ICommand CancelCommand
    {
        get;
    }

    public ICommand HelpCommand
    {
        get;
    }

    public void CommitUrl()
    {
        var text = _urlText.Trim();
        if (text.Length == 0)
        {
            SetCommitted(null, Validity.Idle);
            return;
        }

        // Recommitting text that is checking or already passed does nothing, so no duplicate
        // validator call starts. Rejected or Idle text is evaluated again.
        if (text == _committedText && _committedValidity is Validity.Checking or Validity.Trusted or Validity.Accepted)
        {
            return;
        }

        var (validity, _) = Parse(text);
        if (validity != Validity.Ready)
        {
            SetCommitted(text, validity);
            return;
        }

        // The name is prefilled before the check starts. The check runs without being awaited, and
        // the new generation number tags it.
        SetCommitted(text, Validity.Checking, Parse(text).Host);
        _ = CheckWithCoreAsync(text, Interlocked.Increment(ref _checkGeneration));
    }

    private async Task CheckWithCoreAsync(string text, int generation)
    {
        var result = await _validator.ValidateAsync(text).ConfigureAwait(true);
        if (generation != Volatile.Read(ref _checkGeneration))
        {
            return;
        }

        _validatedDuration = result.Duration;
        SetCommitted(text, ToValidity(result.Validity));
    }

    private static Validity ToValidity(HlsStreamValidity validity) => validity switch
    {
        HlsStreamValidity.Accepted => Validity.Accepted,
        _ => Validity.Rejected
    };

    private void OnUrlTextChanged()
    {
        // Edits that only add or remove surrounding whitespace keep the committed state. Any other
        // edit cancels the pending check and clears the duration and status.
        if (_urlText.Trim() != _committedText)
        {
            Interlocked.Increment(ref _checkGeneration);
            _validatedDuration = TimeSlice.Zero;
            SetCommitted(null, Validity.Idle);
        }

        OnPropertyChanged(nameof(CanConfirm));
        (ConfirmCommand as RelayCommand)?.NotifyCanExecuteChanged();
    }

    private void SetCommitted(string? committedText, Validity validity, string? prefillHost = null)
    {
        _committedText = committedText;
        _committedValidity = validity;
        if (prefillHost is not null)
        {
            PrefillName(prefillHost);
        }

        OnPropertyChanged(nameof(StatusText));
        OnPropertyChanged(nameof(HasStatus));
        OnPropertyChanged(nameof(ShowsUrlHint));
        OnPropertyChanged(nameof(StatusKind));
        OnPropertyChanged(nameof(IsValidating));
        OnPropertyChanged(nameof(IsUrlRejected));
        OnPropertyChanged(nameof(CanConfirm));
        (ConfirmCommand as RelayCommand)?.NotifyCanExecuteChanged();
    }

    private string LocalizedTypeTitle => _localization.Get("ACTION_TYPE_HLS_STREAM_title");

    private void PrefillName(string host)
    {
        if (_nameWasEdited || Name == host)
        {
            return;
        }

        _prefillingName = true;
        Name = host;
        _prefillingName = false;
    }

    private void Confirm()
    {
        // Confirm commits first, so unchecked valid text starts a check. Bins then stay open until
        // the check passes. Other destinations close at once while still Checking, with a zero
        // duration.
        CommitUrl();
        if (!CanConfirm)
        {
            return;
        }

        Result = new HlsStreamWindowResult(_urlText.Trim(), _name.Trim(), _validatedDuration);
        RequestClose?.Invoke();
    }

    private void Cancel()
    {
        Result = null;
        RequestClose?.Invoke();
    }

    private static (Validity Validity, string Host) Parse(string text)
    {
        if (text.Length == 0)
        {
            return (Validity.Idle, string.Empty);
        }

        // Only absolute http or https URIs with a host count as Ready. Relative paths and other
        // schemes are Rejected without calling the validator.
        return Uri.TryCreate(text, UriKind.Absolute, out var uri) && uri.Scheme.ToLowerInvariant() is "http" or "https" && !string.IsNullOrEmpty(uri.Host)
            ? (Validity.Ready, uri.Host)
            : (Validity.Rejected, string.Empty);
    }

    /// <summary>
    /// Ready is only ever a Parse result and is never stored. Trusted marks an initial URL accepted
    /// without a check. Accepted comes only from the validator, and Rejected from either Parse or
    /// the validator.
    /// </summary>
    private enum Validity
    {
        Idle,
        Ready,
        Checking,
        Trusted,
        Accepted,
        Rejected
    }
}
