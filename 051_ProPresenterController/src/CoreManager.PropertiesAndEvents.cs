/*
 * Holds the public state and event surface of CoreManager: which slides, media, audio and
 * presentations are live, pending or most recent, and the events raised as items are triggered or
 * cleared. Most setters are private and pass the property name and backing field to SetValue. A
 * few also pass a callback, taking the old and new values, that keeps settings or collections in
 * step. Slide lookups are keyed by OutputDestination. Two events hand their handlers straight to
 * the ProCore instance instead of storing them here.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Abstractions;
using System.IO.Compression;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Timers;
using Pro.Common.Components;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Events;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Macros;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using static ProPresenter.DO.Settings.General;
using Newtonsoft.Json;
using ProPresenter.DO.Cues;
using ProPresenterCore.ProCore.Interop;
using Pro.CoreApplication;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Transmit;
using static ProPresenter.DO.Settings.Display;
using Pro.Common.Network;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Media;
using ProPresenter.DO.Web;
using SkiaSharp;
using Window = System.Windows.Window;
using ProPresenter.DO.Preferences;
using System.Text.RegularExpressions;

namespace ProPresenter.Controller;

// ReSharper disable once ClassTooBig
public partial class CoreManager
{
    #region Properties

    /// <summary>
    /// When the value changes, the callback first writes it into the global general settings and
    /// then publishes ToggleStageScreensUpdated. Because of this order, any handler that reads
    /// StageScreensEnabled while handling the event already sees the new value.
    /// </summary>
    public bool StageEnable
    {
        get => _stageScreensVisible;
        private set
        {
            SetValue(nameof(StageEnable), ref _stageScreensVisible, value, (_, n) =>
            {
                ProPresenter.DO.Settings.General.Settings.StageScreensEnabled = n;

                _applicationEventPublisher.Publish(new ToggleStageScreensUpdated(n));
            });
        }
    }

    public bool SlideOnStageDisplayOnly
    {
        get => _slideOnStageDisplayOnly;
        private set { SetValue(nameof(SlideOnStageDisplayOnly), ref _slideOnStageDisplayOnly, value); }
    }

    /// <summary>
    /// The key comes from the Destination property. It falls back to Presentation when there is no
    /// active playlist item, when that item is not an IDocumentCue, or when its action or
    /// destination is null. In every such case this returns the same slide as
    /// ActivePresentationSlide.
    /// </summary>
    public ArrangedCue ActiveSlide => ActiveSlides[Destination ?? OutputDestination.Presentation];

    public ArrangedCue ActivePresentationSlide => ActiveSlides[OutputDestination.Presentation];

    /// <summary>
    /// The null-conditional yields null rather than throwing when the Presentation environment
    /// entry is null.
    /// </summary>
    public ArrangedCue NextPresentationSlide => _slideEnvironments[OutputDestination.Presentation]?.NextLogical;

    /// <summary>
    /// This is a get-only, single instance created with the object. Callers observe and change its
    /// contents, never replace the collection itself.
    /// </summary>
    public ActiveCueCollection ActiveSlides { get; } = [];

    private ActiveCueCollection PreviouslyActiveSlides { get; } = [];

    public BuildPositionCollection SlideBuildPositions { get; } = [];

    public MediaCue ActiveLibraryMedia
    {
        get => _activeLibraryBackground;
        private set { SetValue(nameof(ActiveLibraryMedia), ref _activeLibraryBackground, value); }
    }

    /// <summary>
    /// Background that is selected, but we are waiting to activate till next trigger.
    /// </summary>
    public MediaCue PendingLibraryMedia
    {
        get => _pendingLibraryMedia;
        private set { SetValue(nameof(PendingLibraryMedia), ref _pendingLibraryMedia, value); }
    }

    /// <summary>
    /// Background is on now, but we are waiting to activate till after random wait.
    /// </summary>
    public MediaCue ConnectingLibraryMedia
    {
        get => _connectingLibraryMedia;
        private set { SetValue(nameof(ConnectingLibraryMedia), ref _connectingLibraryMedia, value); }
    }

    public MediaCue ActiveMediaBinBackground
    {
        get => _activeMediaBinBackground;
        private set { SetValue(nameof(ActiveMediaBinBackground), ref _activeMediaBinBackground, value); }
    }

    public MediaCue ActiveLiveVideo
    {
        get => _activeLiveVideo;
        private set { SetValue(nameof(ActiveLiveVideo), ref _activeLiveVideo, value); }
    }

    public MediaCue MostRecentActiveMedia
    {
        get => _mostRecentActiveMedia;
        private set { SetValue(nameof(MostRecentActiveMedia), ref _mostRecentActiveMedia, value); }
    }

    public MediaCue MostRecentActiveAudio
    {
        get => _mostRecentActiveAudio;
        private set { SetValue(nameof(MostRecentActiveAudio), ref _mostRecentActiveAudio, value); }
    }

    public MediaCue ActiveAudio
    {
        get => _activeAudio;
        // The callback mirrors this property into ActiveAudioItems. The outgoing cue is removed if
        // it is present, and the incoming cue is added only if it is absent, so this path never
        // adds a duplicate. For example, switching from cue A to cue B replaces A with B in the
        // collection. Setting null removes A and adds nothing.
        private set { SetValue(nameof(ActiveAudio), ref _activeAudio, value, (o, n) =>
        {
            if (o != null && ActiveAudioItems.Contains(o))
                ActiveAudioItems.Remove(o);
            if (n != null && !ActiveAudioItems.Contains(n))
                ActiveAudioItems.Add(n);
        }); }
    }

    /// <summary>
    /// This is changed here only through the ActiveAudio setter. As an ObservableCollection, it
    /// raises change notifications that UI or other listeners can bind to.
    /// </summary>
    public ObservableCollection<MediaCue> ActiveAudioItems { get; } = new();

    public ProPresenterCue NextPresentation
    {
        get => _nextPresentation;
        private set { SetValue(nameof(NextPresentation), ref _nextPresentation, value); }
    }

    public ProPresenterCue PreviousPresentation
    {
        get => _previousPresentation;
        private set { SetValue(nameof(PreviousPresentation), ref _previousPresentation, value); }
    }

    /// <summary>
    /// Unlike the neighbouring cue properties, this setter is public, so code outside CoreManager
    /// can assign the logo and still go through SetValue.
    /// </summary>
    public MediaAction Logo
    {
        get => _logo;
        set { SetValue(nameof(Logo), ref _logo, value); }
    }

    /// <summary>
    /// Store this on CoreManager since destination is so ingrained into that class and makes for the cleanest time retrieving it with animations.
    /// </summary>
    private OutputDestination? Destination => (ActivePlaylistItem as IDocumentCue)?.DocumentAction?.Destination;

    /// <summary>
    /// The value is read from the output service on every access rather than cached, so it always
    /// reflects that service's current configuration.
    /// </summary>
    public IOutputConfiguration OutputConfiguration => _outputService.OutputConfiguration;

    public IProCoreInstance ProCore { get; }

    /// <summary>
    /// This yields null when there is no output configuration, so callers must null-check it.
    /// </summary>
    public ICaptureSettingsDocument CaptureSettings => OutputConfiguration?.CaptureSettings;

    public ITransportStatus TransportStatus => _transportStatus;

    public INetworkCommandTrigger NetworkCommandTrigger { get; }

    #endregion Properties

    #region Events

    public event SlideTriggeredAction SlideTriggered;

    public event AudioTriggeredAction AudioTriggered;

    public event MessageTriggeredAction MessageTriggered;

    public event ClearAllAction AllCleared;

    public event SlideClearedAction SlideCleared;

    public event BackgroundClearedAction BackgroundCleared;

    public event AudioClearedAction AudioCleared;

    public event PropClearedAction PropCleared;

    public event MessageClearedAction MessageCleared;

    public event TestPatternClearedAction TestPatternCleared;

    public event Action<LiveAudienceLook> LiveLookChanged;

    public event Action<ProPresenterCue, ProPresenterCue> ActivePlaylistItemChanged;

    public event Action<ILibrary, ILibrary> ActiveLibraryChanged;

    public event Action<Playlist<ProPresenterCue>, Playlist<ProPresenterCue>> ActivePlaylistChanged;

    public event PresentationCueFocusChangedAction PresentationCueFocusChanged;

    public event Action<Playlist<MediaCue>> ActiveAudioPlaylistChanged;

    public event Action<Playlist<MediaCue>> ActiveVisualPlaylistChanged;

    /// <summary>
    /// Subscribing and unsubscribing go straight to ProCore's own event, and CoreManager keeps no
    /// copy of the handler. ProCore is get-only, so it must already be assigned before anyone
    /// subscribes; otherwise add throws.
    /// </summary>
    public event SendCommunicationDelegate SendCommunication
    {
        add => ProCore.SendCommunication += value;
        remove => ProCore.SendCommunication -= value;
    }

    /// <summary>
    /// This follows the same forwarding pattern as SendCommunication. The transport status exposed
    /// by TransportStatus comes from a separate field and is not updated by this event here.
    /// </summary>
    public event TransportStatusChangedDelegate TransportStatusChanged
    {
        add => ProCore.TransportStatusChanged += value;
        remove => ProCore.TransportStatusChanged -= value;
    }

    /// <summary>
    /// These layer and media events carry a ProLayerIndex so that subscribers can tell which layer
    /// an action or resource end applies to.
    /// </summary>
    public event Action<ProLayerIndex, ProResourceState> LayerTriggered;

    public event Action<MediaTriggeredParameters> MediaTriggered;

    public event Action<MediaAction, ProLayerIndex, ulong> MediaTriggerRequested;

    public event Action<ProLayerIndex, ulong> MediaResourceEnded;

    public event Action<ProLayerIndex> ClearRequested;

    public event Action<ProLayerIndex, bool, double> WillGotoNextUpdated;

    /// <summary>
    /// The two macro events are raised separately, so a subscriber can track a macro from its start
    /// through to its completion.
    /// </summary>
    public event Action<ProPresenterMacro> MacroTriggerStarted;

    public event Action<ProPresenterMacro> MacroTriggerCompleted;

    #endregion Events
}
