using Pro.Common.Components;
using Pro.Localization.Services;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.UI.ViewModels.APlay;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.ViewModels.APlay;

/// <summary>
/// Presents a running APlay stream's covered state from a live signal read. Title, detail and
/// actions are re-read from the provider on every <see cref="IAPlaySignalProvider"/> change, so
/// the blanket follows the signal as the stream is stopped and the app's state moves. The view
/// re-reads the observable properties on every property-changed notification, which makes the
/// re-read itself the cover's update path.
/// </summary>
public sealed partial class APlayStreamCoverVM : LinkedNotifyPropertyChangedBase, IAPlayStreamCoverVM, IDisposable
{
    private readonly IAPlaySignalProvider _signalProvider;
    private readonly ILocalization _localization;
    // The stream actions the cue drives, kept so Retry can retry each blocked one.
    private readonly IEnumerable<MediaAction> _streams;

    public APlayStreamCoverVM(IEnumerable<MediaAction> streams, IAPlaySignalProvider signalProvider,
        ILocalization localization)
    {
        _streams = streams;
        _signalProvider = signalProvider;
        _localization = localization;
        _signalProvider.PropertyChanged += SignalProvider_PropertyChanged;
    }

    public string Title => Block switch
    {
        APlayStreamBlock.LoginRequired => _localization.Get("APLAY_STREAM_COVER_LOGIN_REQUIRED_title"),
        APlayStreamBlock.Unavailable => _localization.Get("APLAY_STREAM_COVER_UNAVAILABLE_title"),
        APlayStreamBlock.NotResponding => _localization.Get("APLAY_STREAM_COVER_NOT_RESPONDING_title"),
        _ => string.Empty
    };

    public string Detail => Block switch
    {
        APlayStreamBlock.Unavailable => _localization.Get("APLAY_STREAM_COVER_UNAVAILABLE_message"),
        APlayStreamBlock.NotResponding => _localization.Get("APLAY_STREAM_COVER_NOT_RESPONDING_message"),
        _ => string.Empty // A login-required cover has no body.
    };

    public bool HasDetail => Detail.Length > 0;

    /// <summary>
    /// The cover shows while any of the cue's streams is blocked.
    /// </summary>
    public bool IsCovered => Block is not null;

    public IReadOnlyList<IAPlayStreamCoverActionVM> Actions
    {
        get
        {
            // No block means nothing to offer, so the list is empty rather than null.
            if (Block is not { } block)
            {
                return Array.Empty<IAPlayStreamCoverActionVM>();
            }

            var actions = new List<IAPlayStreamCoverActionVM>();
            // The first action of the block set is its natural next step, styled as the primary.
            actions.AddRange(block.Actions().Select((action, index) => ActionVM(action, index == 0)));
            return actions;
        }
    }

    /// <summary>
    /// Combines every stream's block into one value with Strongest, starting from null. With no
    /// blocked streams the result stays null and no title, detail or actions are shown. The
    /// sequence is re-enumerated on each read, so it always reflects the current signals.
    /// </summary>
    private APlayStreamBlock? Block => _streams
        .Select(s => _signalProvider.Signals.BlockFor(s))
        .Aggregate((APlayStreamBlock?)null, APlayStreamBlockExtensions.Strongest);

    private bool IsBlocked(MediaAction stream) => _signalProvider.Signals.BlockFor(stream) is not null;

    private void RetryBlocked()
    {
        // Materialized with ToList before retrying so that a Retry which changes the signals does
        // not alter the sequence mid-iteration. Streams without a signal key are skipped.
        foreach (var key in _streams.Where(IsBlocked).Select(s => s.StreamSignalKey).OfType<string>()
                                    .ToList())
        {
            _signalProvider.Retry(key);
        }
    }

    private IAPlayStreamCoverActionVM ActionVM(APlayStreamBlockAction action, bool isPrimary) => action switch
    {
        APlayStreamBlockAction.LogIn =>
            new CoverActionVM(_localization.Get("APLAY_STREAM_COVER_LOGIN_BUTTON_title"), isPrimary,
                _signalProvider.LogIn),
        APlayStreamBlockAction.OpenAPlay =>
            new CoverActionVM(_localization.Get("APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title"), isPrimary,
                _signalProvider.OpenAPlay),
        _ => new CoverActionVM(_localization.Get("GLOBAL_RETRY_BUTTON_title"), isPrimary, RetryBlocked)
    };

    public void Dispose()
    {
        _signalProvider.PropertyChanged -= SignalProvider_PropertyChanged;
    }

    private void SignalProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only a change to Signals affects the cover; other provider properties are ignored.
        if (e.PropertyName is not nameof(IAPlaySignalProvider.Signals))
        {
            return;
        }

        // Raises every derived property, since each one is recomputed from Block on read.
        OnPropertyChanged(nameof(IsCovered));
        OnPropertyChanged(nameof(Title));
        OnPropertyChanged(nameof(Detail));
        OnPropertyChanged(nameof(HasDetail));
        OnPropertyChanged(nameof(Actions));
    }

    private sealed class CoverActionVM : IAPlayStreamCoverActionVM
    {
        public CoverActionVM(string title, bool isPrimary, Action execute)
        {
            Title = title;
            IsPrimary = isPrimary;
            Command = new RelayCommand(execute);
        }

        public string Title { get; }
        public bool IsPrimary { get; }
        public ICommand Command { get; }
    }
}
