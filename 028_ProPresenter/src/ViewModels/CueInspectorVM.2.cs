/*
 * Drives the cue inspector. Incoming cues are expanded into inspected entries held in Items, and
 * the selected entry is pushed to every child view model and to a freshly built overlay. Selecting
 * an entry asks the core manager to inspect its media action when that media is usable. If the
 * media is instead awaiting download, the inspector is cleared. The selected file media is watched
 * through _activeFileMedia and _awaitingDownload, so that finishing a download re-runs the
 * selection. Relinking asks for a replacement file and then reselects the matching entry once its
 * metadata loads.
 */
using Microsoft.Win32;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.DO.Media;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.Entity;
using Pro.UI.Components;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Controls;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.RenderViews;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Effects;
using ProPresenter.DO.Import;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slides.Rendering;
using ProPresenter.DO.TimeCode;
using ProPresenter.UI;
using ProPresenter.UI.CueInspector;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.CueInspector;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.UI.ViewModels.Thumbnails;
using ProPresenter.ViewModels.CueInspector;

namespace ProPresenter.ViewModels;

/// <summary>
/// Presentation model for the Cue Inspector window.
/// </summary>
public class CueInspectorVM : NotifyPropertyChangedBase, ICueInspectorVM
{
    private readonly ICoreManager _manager;
    private readonly IMediaCueThumbnailOverlayVMFactory _overlayVMFactory;
    /// <summary>
    /// Selected entry; its setter feeds every child view model, so assigning it is the single way
    /// to switch what is inspected.
    /// </summary>
    private IInspectedMediaCueVM? _activeMediaCue;
    private int _activeTab;
    private IMediaOverlayVM? _overlayVM;
    /// <summary>
    /// The one file media whose events are currently subscribed; replaced only through
    /// WatchForDownload so that handlers never pile up.
    /// </summary>
    private FileMediaBase? _activeFileMedia;
    /// <summary>
    /// True once the watched media is, or becomes, awaiting download; both event handlers use it as
    /// a gate.
    /// </summary>
    private bool _awaitingDownload;

    /// <summary>
    /// CIMediaControlVM must be built before PropertiesVM, InfoVM and PlaybackMarkersVM, because
    /// each receives it.
    /// </summary>
    public CueInspectorVM(ssAPIOutput outputController, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, ICoreManager coreManager, IPlaybackMarkerAnalyticsEvents playbackMarkerAnalyticsEvents, IImportProcessFactory importProcessFactory, IApp app, ICoreManager manager, IActionsMenuVMFactory actionsMenuVMFactory, IOutputPreviewVMFactory previewControlVMFactory, IMediaFactory mediaFactory, IEntityFactory entityFactory, IUiDispatcher dispatcher, IDebouncerFactory debouncerFactory, ITransitionDescriptionCollection transitionDescriptions, IFileFilterProvider fileFilterProvider, IFlagService flagService, IHlsStreamWindowProvider hlsStreamWindowProvider)
    {
        _manager = manager;
        OutputController = outputController;
        _overlayVMFactory = overlayVMFactory;

        EffectsVM = new EffectsVM(manager, debouncerFactory);
        AudioVM = new AudioVM(manager);
        CIMediaControlVM = new CIMediaControlVM(manager);
        PropertiesVM = new PropertiesVM(CIMediaControlVM, manager, dispatcher, debouncerFactory);
        InfoVM = new InfoVM(CIMediaControlVM, importProcessFactory, coreManager);
        PlaybackMarkersVM = new PlaybackMarkersVM(CIMediaControlVM, coreManager, playbackMarkerAnalyticsEvents, app, actionsMenuVMFactory, importProcessFactory, mediaFactory, entityFactory, transitionDescriptions, fileFilterProvider, flagService, hlsStreamWindowProvider);
        PreviewVM = previewControlVMFactory.Create(RenderViewType.InspectorPreviewWindow);
    }

    public ssAPIOutput OutputController { get; }

    public IInspectedMediaCueVM? ActiveMediaCue
    {
        get => _activeMediaCue;
        // The callback runs only when the value changes, which is why Reactivate assigns null
        // first.
        set => SetValue(ref _activeMediaCue, value, (_, newVM) =>
        {
            // Runs before the branch below, so _awaitingDownload already reflects the new media
            // when it is read.
            WatchForDownload(newVM?.MediaCue.MediaAction?.FileMedia);
            // For example, a valid video still awaiting download fails CanBeInspected but sets
            // _awaitingDownload, so the inspector is cleared rather than left showing the previous
            // media.
            if (CanBeInspected(newVM?.MediaCue) && newVM.MediaCue.MediaAction != null)
            {
                _manager.InspectAction(newVM.MediaCue.MediaAction);
            }
            else if (_awaitingDownload)
            {
                _manager.ClearCI();
            }

            // Every child gets the same cue, or null when the selection is cleared, so they stay
            // in step.
            InfoVM.ActiveMediaCue = newVM?.MediaCue;
            PropertiesVM.ActiveMediaCue = newVM?.MediaCue;
            PropertiesVM.SupportsAudioNextBehavior = newVM?.SupportsAudioNextBehavior ?? false;
            PropertiesVM.ActiveInlineView = newVM?.ActiveInlineView ?? InlineType.None;
            PropertiesVM.ShowRetriggeringBehaviorField = newVM?.ShowRetriggeringBehaviorField ?? false;

            EffectsVM.ActiveMediaCue = newVM?.MediaCue;
            AudioVM.ActiveMediaCue = newVM?.MediaCue;
            PlaybackMarkersVM.ActiveMediaCue = newVM?.MediaCue;
            CIMediaControlVM.ActiveMediaCue = newVM?.MediaCue;
            
            // A new overlay is created on every change, including a change to null.
            OverlayVM = _overlayVMFactory
                .Create(newVM?.MediaCue, OverlayType.Cue, InfoVM.OpenVideoInputSetupCommand);

            // IsMediaFileValid is computed rather than stored, so its change has to be raised by
            // hand.
            OnPropertyChanged(nameof(IsMediaFileValid));
        });
    }

    /// <summary>
    /// True for live video or for file media reporting IsValid; false with no selection, for text,
    /// or when media validity is unknown.
    /// </summary>
    public bool IsMediaFileValid =>
        ActiveMediaCue?.MediaCue is { } cue &&
        (cue.MediaAction?.LiveVideo != null ||
         cue.MediaAction?.FileMedia?.IsValid is true);

    public int ActiveTab
    {
        get => _activeTab;
        set => SetValue(ref _activeTab, value);
    }

    public IInfoVM InfoVM { get; }
    public IPropertiesVM PropertiesVM { get; }

    public IEffectsVM EffectsVM { get; }
    public IAudioVM AudioVM { get; }
    public IPlaybackMarkersVM PlaybackMarkersVM { get; }
    public ICIMediaControlVM CIMediaControlVM { get; }
    
    public IMediaOverlayVM? OverlayVM
    {
        get => _overlayVM;
        set => SetValue(ref _overlayVM, value);
    }

    public IOutputPreviewVM PreviewVM { get; }

    /// <summary>
    /// Each read of these command properties builds a new command instance.
    /// </summary>
    public ICommand<InspectorParameter> InspectCuesCommand =>
        new RelayCommand<InspectorParameter>(InspectCuesExecute);

    /// <summary>
    /// Can execute only for an entry already present in Items.
    /// </summary>
    public ICommand<IInspectedMediaCueVM> ChangeActiveMediaCueCommand => new RelayCommand<IInspectedMediaCueVM>(
        c => ActiveMediaCue = c!,
        c => Items?.Contains(c) ?? false);

    /// <summary>
    /// Clearing the selection through the setter also unsubscribes from the watched media, before
    /// the entries are dropped.
    /// </summary>
    public System.Windows.Input.ICommand CloseCICommand => new RelayCommand(() =>
    {
        _manager.ClearCI();
        ActiveMediaCue = null;
        Items.Clear();
    });

    /// <summary>
    /// Enabled only when file media exists and is invalid; any null along the chain leaves it
    /// disabled.
    /// </summary>
    public System.Windows.Input.ICommand RelinkMediaCommand => new RelayCommand(OnRelinkMediaCommand, () =>
        ActiveMediaCue?.MediaCue?.MediaAction?.FileMedia?.IsValid == false);

    public ObservableCollection<IInspectedMediaCueVM> Items { get; } = new();

    private void InspectCuesExecute(InspectorParameter param)
    {
        // A null cue list clears the selection and leaves Items untouched; an empty list selects
        // nothing, because FirstOrDefault yields null.
        var inspectCues = param.Cues?.SelectMany(c => InspectedCues(c, param)).ToArray();
        if (inspectCues != null)
        {
            Items.AddRange(inspectCues, true);
            ActiveMediaCue = inspectCues.FirstOrDefault();
        }
        else
        {
            ActiveMediaCue = null;
        }
    }

    /// <summary>
    /// A cue with zero or one inspected actions becomes one entry. With more, each action becomes
    /// its own cue with copied metadata and the ShowActionEffects flag cleared. For example, three
    /// actions give three entries.
    /// </summary>
    private static IEnumerable<InspectedMediaCueVM> InspectedCues(MediaCue cue, InspectorParameter param)
    {
        var actions = cue.InspectedActions;
        if (actions is not { Count: > 1 })
        {
            return new []{new InspectedMediaCueVM(cue, param.ActiveInlineView, param.Options)};
        }

        return actions.Select(a => new InspectedMediaCueVM(a.ToCue(copyCueMetadata: true), param.ActiveInlineView,
            param.Options & ~InspectorOptions.ShowActionEffects));
    }

    /// <summary>
    /// NotNullWhen lets the caller dereference the cue after a true result. File media must be
    /// valid and not awaiting download, live video needs an available input, and text always
    /// passes.
    /// </summary>
    private static bool CanBeInspected([NotNullWhen(true)] MediaCue? cue)
    {
        return cue?.MediaAction?.Media is { } media && media.MediaType switch
        {
            MediaType.Image or MediaType.Video or MediaType.Audio => media is FileMediaBase { IsValid: true } m && m.Availability != MediaAvailability.AwaitingDownload,
            MediaType.LiveVideo => ((LiveVideoMedia)media).LiveVideo.Input is { } input &&
                                   IsAvailableLiveVideoInput(input),
            MediaType.Text => true,
            _ => false
        };
    }

    /// <summary>
    /// An input counts as available only if OutputVault currently lists it.
    /// </summary>
    private static bool IsAvailableLiveVideoInput(LiveVideoInput input)
    {
        OutputVault.AvailableLiveVideoInputs.ThrowWhenNull("OutputVault.AvailableLiveVideoInputs");
        return OutputVault.AvailableLiveVideoInputs.Contains(input);
    }

    /// <summary>
    /// The old media is detached before the new one is attached; passing null just detaches and
    /// resets the flag to false.
    /// </summary>
    private void WatchForDownload(FileMediaBase? media)
    {
        if (_activeFileMedia != null)
        {
            _activeFileMedia.PropertyChanged -= ActiveFileMedia_PropertyChanged;
            _activeFileMedia.MetadataLoadSuccessful -= ActiveFileMedia_LoadSettled;
            _activeFileMedia.MetadataLoadFailed -= ActiveFileMedia_LoadSettled;
        }

        _activeFileMedia = media;
        _awaitingDownload = media?.Availability == MediaAvailability.AwaitingDownload;

        if (_activeFileMedia != null)
        {
            _activeFileMedia.PropertyChanged += ActiveFileMedia_PropertyChanged;
            _activeFileMedia.MetadataLoadSuccessful += ActiveFileMedia_LoadSettled;
            _activeFileMedia.MetadataLoadFailed += ActiveFileMedia_LoadSettled;
        }
    }

    /// <summary>
    /// Ignored once already awaiting. The first switch to AwaitingDownload marks the flag and
    /// clears the inspector.
    /// </summary>
    private void ActiveFileMedia_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (_awaitingDownload || e.PropertyName != nameof(FileMediaBase.Availability))
        {
            return;
        }

        if (sender is FileMediaBase { Availability: MediaAvailability.AwaitingDownload })
        {
            _awaitingDownload = true;
            _manager.ClearCI();
        }
    }

    /// <summary>
    /// Fires on either success or failure. It reactivates only when the media was awaiting download
    /// and no longer is; reactivation then resets the flag through WatchForDownload.
    /// </summary>
    private void ActiveFileMedia_LoadSettled(FileMediaBase media)
    {
        if (!_awaitingDownload || media.Availability == MediaAvailability.AwaitingDownload)
        {
            return;
        }

        Reactivate(ActiveMediaCue);
    }

    /// <summary>
    /// Re-runs the active-cue pipeline with the same VM reference. Clearing <see cref="ActiveMediaCue"/> first
    /// guarantees the setter actually runs and reinspects the media, since the setter is a no-op when the value
    /// doesn't change.
    /// </summary>
    private void Reactivate(IInspectedMediaCueVM? cue)
    {
        ActiveMediaCue = null;
        ActiveMediaCue = cue;
    }

    /// <summary>
    /// Text returns without a dialog; any type not listed, such as live video, throws. The video
    /// filter is built from the current file name.
    /// </summary>
    private void OnRelinkMediaCommand()
    {
        var cue = _activeMediaCue?.MediaCue;
        var openFileDialog = new OpenFileDialog();
        switch (cue?.MediaAction?.Media.MediaType)
        {
            case MediaType.Image:
                openFileDialog.Filter = FileFilters.ImageFilter;
                break;
            case MediaType.Video:
                openFileDialog.Filter = FileFilters.RelinkVideoFilter(cue?.MediaAction?.FileMedia?.SourceFile.Filename);
                break;
            case MediaType.Audio:
                openFileDialog.Filter = FileFilters.AudioFilter;
                break;
            case MediaType.Text:
                return;
            default:
                throw new Exception("Can't update media for this type");
        }

        // The handlers are attached only after the user confirms, and before UpdateSource, so its
        // completion events are not missed.
        if (cue.MediaAction?.FileMedia is FileMediaBase media)
        {
            if (openFileDialog.ShowDialog() is true)
            {
                media.MetadataLoadSuccessful += Media_MetadataLoadSuccessful;
                media.MetadataLoadFailed += Media_MetadataLoadFailed;
                media.UpdateSource(true, openFileDialog.FileName, true);
            }
        }
    }

    /// <summary>
    /// One-shot, so both handlers are detached. The entry holding this media is reselected; if none
    /// matches, the selection ends up null.
    /// </summary>
    private void Media_MetadataLoadSuccessful(FileMediaBase media)
    {
        media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;
        media.MetadataLoadFailed -= Media_MetadataLoadFailed;
        Reactivate(Items.FirstOrDefault(c => c.MediaCue.MediaAction?.Media == media));
    }

    /// <summary>
    /// Nothing is reselected; only the validity flag is refreshed so the UI reflects the failed
    /// load.
    /// </summary>
    private void Media_MetadataLoadFailed(FileMediaBase media)
    {
        media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;
        media.MetadataLoadFailed -= Media_MetadataLoadFailed;
        OnPropertyChanged(nameof(IsMediaFileValid));
    }
}
