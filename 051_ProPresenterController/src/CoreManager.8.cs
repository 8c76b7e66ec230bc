/*
 * Declares the notification surface and live-state properties of the core manager: events for
 * slides, media, audio, messages, layers and macros being triggered or cleared, and properties
 * recording which cues are currently live. SendCommunication and TransportStatusChanged hold no
 * handlers of their own and pass every subscription straight to the ProCore instance. Property
 * setters go through SetValue with the property name, so changes can be announced under that name.
 * StageEnable and ActiveAudio also hand SetValue a callback, which writes a global setting or
 * keeps the audio item collection in step.
 */
namespace ProPresenter.Controller
{
    using Pro.Common.Common;
    using Pro.Common.Components;
    using Pro.Common.Localization;
    using Pro.Common.Services;
    using Pro.Common.SourceGenerator.Attributes;
    using ProPresenter.DO.Librarian;
    using Pro.Editor.Common;
    using Pro.Text.Common;
    using ProPresenterCore.ProCore.Interop;
    using ProCore.Interop.Entities;
    using ProPresenter;
    using ProPresenter.Common.Analytics.ExposureCounting.Services;
    using ProPresenter.Common.Services.OperatorSync;
    using ProPresenter.Controller.AudioRouter;
    using ProPresenter.Controller.Bindings.Graphics;
    using ProPresenter.Controller.Configuration.Graphics;
    using ProPresenter.Controller.Configuration.Graphics.Audience;
    using ProPresenter.Controller.Content.Appearance;
    using ProPresenter.Controller.Graphics;
    using ProPresenter.Controller.NetworkAPI.Transmit;
    using ProPresenter.Controller.Outputs;
    using ProPresenter.Controller.Properties;
    using ProPresenter.Controller.Rendering.Video;
    using ProPresenter.Controller.Serialization;
    using ProPresenter.Controller.Setup.SetupFile;
    using ProPresenter.Controller.Styling;
    using ProPresenter.Controller.System;
    using ProPresenter.Controller.Threading;
    using ProPresenter.Controller.Triggering;
    using ProPresenter.Controller.Triggering.LayerOrdering;
    using ProPresenter.DO;
    using ProPresenter.DO.Actions;
    using ProPresenter.DO.Arrangements;
    using ProPresenter.DO.Audience;
    using ProPresenter.DO.Audience.Graphics;
    using ProPresenter.DO.Audience.Text;
    using ProPresenter.DO.Capture;
    using ProPresenter.DO.ClassicOutput;
    using ProPresenter.DO.Configuration.Tags;
    using ProPresenter.DO.Cues;
    using ProPresenter.DO.DataBinding;
    using ProPresenter.DO.Events;
    using ProPresenter.DO.ExistingOutput;
    using ProPresenter.DO.Looks;
    using ProPresenter.DO.Macros;
    using ProPresenter.DO.MediaEvents;
    using ProPresenter.DO.OutputConfiguration;
    using ProPresenter.DO.Overlays;
    using ProPresenter.DO.Playlists;
    using ProPresenter.DO.Settings;
    using ProPresenter.DO.Settings.General;
    using ProPresenter.DO.Setup;
    using ProPresenter.DO.Slides;
    using ProPresenter.DO.Timers.Countdowns;
    using ProPresenter.Rendering.Common.Collections;
    using ProPresenter.Rendering.Common.DO;

    public partial class CoreManager : Pro.Common.Components.LinkedNotifyPropertyChangedBase, IInternalCoreManager, ICoreManager, System.ComponentModel.INotifyPropertyChanged, IApplicationEventHandler, System.IDisposable
    {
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
        public event System.Action<LiveAudienceLook> LiveLookChanged;
        public event System.Action<ProPresenterCue, ProPresenterCue> ActivePlaylistItemChanged;
        public event System.Action<ILibrary, ILibrary> ActiveLibraryChanged;
        public event System.Action<Playlist<ProPresenterCue>, Playlist<ProPresenterCue>> ActivePlaylistChanged;
        public event PresentationCueFocusChangedAction PresentationCueFocusChanged;
        public event System.Action<Playlist<MediaCue>> ActiveAudioPlaylistChanged;
        public event System.Action<Playlist<MediaCue>> ActiveVisualPlaylistChanged;
        /// <summary>
        /// Custom accessors forward to ProCore, so handlers attached here live on the core
        /// instance's event, and removal through this property reaches that same event. CoreManager
        /// keeps no handler list of its own for it.
        /// </summary>
        public event SendCommunicationDelegate SendCommunication
        {
            add
            {
                ProCore.SendCommunication += value;
            }
            remove
            {
                ProCore.SendCommunication -= value;
            }
        }

        /// <summary>
        /// Same forwarding as SendCommunication: subscribers are attached directly to ProCore's
        /// transport status event.
        /// </summary>
        public event TransportStatusChangedDelegate TransportStatusChanged
        {
            add
            {
                ProCore.TransportStatusChanged += value;
            }
            remove
            {
                ProCore.TransportStatusChanged -= value;
            }
        }

        public event System.Action<ProLayerIndex, ProResourceState> LayerTriggered;
        public event System.Action<MediaTriggeredParameters> MediaTriggered;
        public event System.Action<MediaAction, ProLayerIndex, ulong> MediaTriggerRequested;
        public event System.Action<ProLayerIndex, ulong> MediaResourceEnded;
        public event System.Action<ProLayerIndex> ClearRequested;
        public event System.Action<ProLayerIndex, bool, double> WillGotoNextUpdated;
        public event System.Action<ProPresenterMacro> MacroTriggerStarted;
        public event System.Action<ProPresenterMacro> MacroTriggerCompleted;
        /// <summary>
        /// Private setter: only code inside CoreManager can toggle stage screens through this
        /// property.
        /// </summary>
        public bool StageEnable
        {
            get => _stageScreensVisible;
            private set
            {
                // The callback copies the new value n into the global StageScreensEnabled setting
                // and publishes ToggleStageScreensUpdated. Settings and event listeners therefore
                // see the same state as this property.
                SetValue(nameof(StageEnable), ref _stageScreensVisible, value, (o, n) =>
                {
                    ProPresenter.DO.Settings.General.Settings.StageScreensEnabled = n;
                    _applicationEventPublisher.Publish(new ToggleStageScreensUpdated(n));
                });
            }
        }

        public bool SlideOnStageDisplayOnly
        {
            get => _slideOnStageDisplayOnly;
            private set => SetValue(nameof(SlideOnStageDisplayOnly), ref _slideOnStageDisplayOnly, value);
        }

        /// <summary>
        /// Looks up the slide for the destination of the active playlist item's document action. If
        /// the item is not a document cue or has no destination, GetValueOrDefault yields the
        /// default OutputDestination value, so ActiveSlides is still indexed rather than failing on
        /// null.
        /// </summary>
        public ArrangedCue? ActiveSlide => ActiveSlides[Destination.GetValueOrDefault()];
        public ArrangedCue? ActivePresentationSlide => ActiveSlides[OutputDestination.Presentation];
        /// <summary>
        /// Taken from the presentation slide environment's next logical cue; the null-conditional
        /// yields null when that environment entry is null.
        /// </summary>
        public ArrangedCue? NextPresentationSlide => _slideEnvironments[OutputDestination.Presentation]?.NextLogical;
        public ActiveCueCollection ActiveSlides { get; }
        /// <summary>
        /// Private counterpart of ActiveSlides with the same collection type; get-only, so the
        /// instance cannot be swapped after construction.
        /// </summary>
        private ActiveCueCollection PreviouslyActiveSlides { get; }
        public BuildPositionCollection SlideBuildPositions { get; }
        public MediaCue? ActiveLibraryMedia
        {
            get => _activeLibraryBackground;
            private set => SetValue(nameof(ActiveLibraryMedia), ref _activeLibraryBackground, value);
        }

        /// <summary>
        /// Kept separate from ActiveLibraryMedia and ConnectingLibraryMedia, so each can hold a
        /// different cue and notify on its own.
        /// </summary>
        public MediaCue? PendingLibraryMedia
        {
            get => _pendingLibraryMedia;
            private set => SetValue(nameof(PendingLibraryMedia), ref _pendingLibraryMedia, value);
        }

        public MediaCue? ConnectingLibraryMedia
        {
            get => _connectingLibraryMedia;
            private set => SetValue(nameof(ConnectingLibraryMedia), ref _connectingLibraryMedia, value);
        }

        public MediaCue? ActiveMediaBinBackground
        {
            get => _activeMediaBinBackground;
            private set => SetValue(nameof(ActiveMediaBinBackground), ref _activeMediaBinBackground, value);
        }

        public MediaCue? ActiveLiveVideo
        {
            get => _activeLiveVideo;
            private set => SetValue(nameof(ActiveLiveVideo), ref _activeLiveVideo, value);
        }

        public MediaCue? MostRecentActiveMedia
        {
            get => _mostRecentActiveMedia;
            private set => SetValue(nameof(MostRecentActiveMedia), ref _mostRecentActiveMedia, value);
        }

        public MediaCue? MostRecentActiveAudio
        {
            get => _mostRecentActiveAudio;
            private set => SetValue(nameof(MostRecentActiveAudio), ref _mostRecentActiveAudio, value);
        }

        public MediaCue? ActiveAudio
        {
            get => _activeAudio;
            // The callback keeps ActiveAudioItems in step: the replaced cue o is removed and the
            // new cue n is added. The Contains checks stop this path from adding a cue twice or
            // removing one that is absent. Example: switching from cue A to cue B removes A and
            // adds B, leaving any other items untouched. Setting null only removes A.
            private set => SetValue(nameof(ActiveAudio), ref _activeAudio, value, (o, n) =>
            {
                if (o != null && ActiveAudioItems.Contains(o))
                {
                    ActiveAudioItems.Remove(o);
                }

                if (n != null && !ActiveAudioItems.Contains(n))
                {
                    ActiveAudioItems.Add(n);
                }
            });
        }

        /// <summary>
        /// Observable collection, so each Add or Remove done by the ActiveAudio setter raises a
        /// collection change for listeners.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<MediaCue> ActiveAudioItems { get; }
        public ProPresenterCue? NextPresentation
        {
            get => _nextPresentation;
            private set => SetValue(nameof(NextPresentation), ref _nextPresentation, value);
        }

        public ProPresenterCue? PreviousPresentation
        {
            get => _previousPresentation;
            private set => SetValue(nameof(PreviousPresentation), ref _previousPresentation, value);
        }

        /// <summary>
        /// Unlike its neighbours, Logo has a public setter, so callers outside the class may assign
        /// it directly.
        /// </summary>
        public MediaAction? Logo
        {
            get => _logo;
            set => SetValue(nameof(Logo), ref _logo, value);
        }

        /// <summary>
        /// Null when the active playlist item is not an IDocumentCue, when its DocumentAction is
        /// null, or when that action has no destination.
        /// </summary>
        private OutputDestination? Destination => ((ActivePlaylistItem as IDocumentCue)?.DocumentAction)?.Destination;
        public ProPresenterCore.ProCore.Interop.IProCoreInstance ProCore { get; }
        /// <summary>
        /// Read through the output service on every access, so it follows whatever configuration
        /// the service currently holds. CaptureSettings below is null whenever this is null.
        /// </summary>
        public IOutputConfiguration? OutputConfiguration => _outputService.OutputConfiguration;
        public ICaptureSettingsDocument? CaptureSettings => OutputConfiguration?.CaptureSettings;
        public ITransportStatus TransportStatus => _transportStatus;
        public ProPresenter.Controller.NetworkAPI.Transmit.INetworkCommandTrigger NetworkCommandTrigger { get; }
    }
}
