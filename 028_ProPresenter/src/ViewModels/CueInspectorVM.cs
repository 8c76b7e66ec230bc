/*
 * The view model behind the cue inspector: it turns inspected media cues into a list of
 * InspectedMediaCueVM items, tracks one active item and pushes that item's MediaCue into the info,
 * properties, effects, audio, playback-marker and media-control child view models.
 * InspectCuesCommand builds items for each cue through Watch. Watch subscribes to the cue, so a
 * later change to its InspectedActions rebuilds that cue's items in the same place in the list.
 * Download watching and relinking both end in Reactivate, which reruns the ActiveMediaCue setter.
 * CloseCICommand detaches from every watched cue and empties all of this state.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Settings;
using ProPresenter.UI.CueInspector;
using ProPresenter.Controller.Outputs;
using ProPresenter.UI.ViewModels.CueInspector;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Preview;
using ProPresenter.UI.ViewModels.Thumbnails;
using ProPresenter.ViewModels.CueInspector;
using Pro.DO.Transitions;
using Pro.Common.FeatureFlag;
using Pro.Common.Dispatcher;
using Pro.Entity;
using Pro.Common.Utility;
using ProPresenter.DO.Media;
using Exception = System.Exception;
using Pro.Common.FileSystem;
using Pro.Localization.Services;
using ProPresenter.UI;
using ProPresenter.UI.ViewModels;
using Media = ProPresenter.DO.Media;
using FileFilters = Pro.Common.FileSystem.FileFilters;

namespace ProPresenter.ViewModels;

public class CueInspectorVM : NotifyPropertyChangedBase, ICueInspectorVM
{
    private readonly ICoreManager _manager;

    public ssAPIOutput OutputController { get; }

    /// <summary>
    /// Maps each watched cue to the parameter, action list and items last built for it. A key here
    /// means InspectedCue_PropertyChanged is attached to that cue, and CloseCICommand detaches from
    /// every key.
    /// </summary>
    private readonly Dictionary<MediaCue, Inspection> _inspections = new();
    private readonly IMediaCueThumbnailOverlayVMFactory _overlayVMFactory;

    private IInspectedMediaCueVM? _activeMediaCue;

    public IInspectedMediaCueVM? ActiveMediaCue
    {
        get => _activeMediaCue;
        // Download watching is rewired before the inspect decision, so _awaitingDownload already
        // reflects the new media's availability when the else branch reads it.
        set => SetValue(ref _activeMediaCue, value, (_, c) =>
            {
                MediaCue? media = c?.MediaCue;

                WatchForDownload(media?.MediaAction?.FileMedia);

                // If the media cannot be inspected and the newly selected file is downloading, the
                // inspector output is cleared; in other non-inspectable cases it is left as it
                // was.
                if (CanBeInspected(media) && media.MediaAction != null)
                {
                    _manager.InspectAction(media.MediaAction);
                }
                else if (_awaitingDownload)
                {
                    _manager.ClearCI();
                }

                InfoVM.ActiveMediaCue = media;
                PropertiesVM.ActiveMediaCue = media;
                PropertiesVM.SupportsAudioNextBehavior = c?.SupportsAudioNextBehavior ?? false;
                PropertiesVM.ActiveInlineView = c?.ActiveInlineView ?? InlineType.None;
                PropertiesVM.ShowRetriggeringBehaviorField = c?.ShowRetriggeringBehaviorField ?? false;
                EffectsVM.ActiveMediaCue = media;
                AudioVM.ActiveMediaCue = media;
                PlaybackMarkersVM.ActiveMediaCue = media;
                CIMediaControlVM.ActiveMediaCue = media;
                // A fresh overlay is created on every assignment, including when the cue is null.
                OverlayVM = _overlayVMFactory.Create(c?.MediaCue, OverlayType.Basic, InfoVM.OpenVideoInputSetupCommand);
                OnPropertyChanged(nameof(IsMediaFileValid));
            });
    }

    public bool IsMediaFileValid
    {
        get
        {
            MediaCue? cue = ActiveMediaCue?.MediaCue;
            // Live video cues count as valid without any file; otherwise the file media must
            // report IsValid true, and missing media gives false.
            return cue is { MediaAction.LiveVideo: not null } || cue?.MediaAction?.FileMedia?.IsValid == true;
        }
    }

    private int _activeTab;
    public int ActiveTab
    {
        get => _activeTab;
        set => SetValue(ref _activeTab, value);
    }

    public ObservableCollection<IInspectedMediaCueVM?> Items { get; } = new();

    public IInfoVM InfoVM { get; }
    public IPropertiesVM PropertiesVM { get; }
    public IEffectsVM EffectsVM { get; }
    public IAudioVM AudioVM { get; }
    public IPlaybackMarkersVM PlaybackMarkersVM { get; }
    public ICIMediaControlVM CIMediaControlVM { get; }
    private IMediaOverlayVM? _overlayVM;
    public IMediaOverlayVM? OverlayVM
    {
        get => _overlayVM;
        set => SetValue(ref _overlayVM, value);
    }
    public IOutputPreviewVM PreviewVM { get; }

    public CueInspectorVM(ssAPIOutput outputController, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, ICoreManager coreManager, IPlaybackMarkerAnalyticsEvents playbackMarkerAnalyticsEvents, IImportProcessFactory importProcessFactory, IApp app, ICoreManager manager, IActionsMenuVMFactory actionsMenuVMFactory, IOutputPreviewVMFactory previewControlVMFactory, IMediaFactory mediaFactory, IEntityFactory entityFactory, IUiDispatcher dispatcher, IDebouncerFactory debouncerFactory, ITransitionDescriptionCollection transitionDescriptions, IFileFilterProvider fileFilterProvider, IFlagService flagService, IHlsStreamWindowProvider hlsStreamWindowProvider, ILocalization localization)
    {
        _manager = manager;
        OutputController = outputController;
        _overlayVMFactory = overlayVMFactory;
        EffectsVM = new EffectsVM(manager, debouncerFactory, localization);
        AudioVM = new AudioVM(manager);
        CIMediaControlVM = new CIMediaControlVM(manager);
        PropertiesVM = new PropertiesVM(CIMediaControlVM, manager, dispatcher, debouncerFactory);
        InfoVM = new InfoVM(CIMediaControlVM, importProcessFactory, coreManager);
        PlaybackMarkersVM = new PlaybackMarkersVM(CIMediaControlVM, coreManager, playbackMarkerAnalyticsEvents, app, actionsMenuVMFactory, importProcessFactory, mediaFactory, entityFactory, transitionDescriptions, fileFilterProvider, flagService, hlsStreamWindowProvider);
        PreviewVM = previewControlVMFactory.Create(RenderViewType.InChildClipResult);
    }

    public ICommand<InspectorParameter?> InspectCuesCommand => new RelayCommand<InspectorParameter?>(InspectCuesExecute);

    private void InspectCuesExecute(InspectorParameter? param)
    {
        // A null parameter or null Cues clears the active item but leaves Items untouched.
        // Example: one cue with three inspected actions plus one with none gives 3 + 1 = 4 items,
        // and the first becomes active.
        InspectedMediaCueVM[]? newInspections = param?.Cues?.SelectMany(c => Watch(c, param)).ToArray();

        if (newInspections != null)
        {
            Items.AddRange(newInspections, true);
            ActiveMediaCue = newInspections.FirstOrDefault();
        }
        else
        {
            ActiveMediaCue = null;
        }
    }

    private InspectedMediaCueVM[] Watch(MediaCue cue, InspectorParameter param)
    {
        InspectedMediaCueVM[] newInspections = InspectedCues(cue, param).ToArray();

        // Re-inspecting a cue already watched removes its old items so they are not listed twice;
        // the handler is attached only on first sight, so a cue never holds two subscriptions.
        if (_inspections.TryGetValue(cue, out Inspection? original))
        {
            original.Items.ForEach(i => Items.Remove(i));
        }
        else
        {
            cue.PropertyChanged += InspectedCue_PropertyChanged;
        }

        // The action list held now is what InspectedCue_PropertyChanged later compares against to
        // decide whether a rebuild is needed.
        _inspections[cue] = new(param, cue.InspectedActions, newInspections);
        return newInspections;
    }

    private void InspectedCue_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Ignores other properties, unwatched cues, and updates whose actions match the stored
        // ones element by element, with null treated as empty, so assigning an equal list does not
        // rebuild.
        if (e.PropertyName is not nameof(MediaCue.InspectedActions)
            || sender is not MediaCue c
            || !_inspections.TryGetValue(c, out Inspection? original)
            || (original.Actions ?? Array.Empty<MediaAction>()).SequenceEqual(c.InspectedActions ?? Array.Empty<MediaAction>())) return;

        // Both positions are read before the old items are removed. Example: old items sit at
        // Items positions 2 to 4 and the second is active, so selectedIndex is 1 and index is 2;
        // new items are inserted from 2 and the new item at 1 becomes active, or the first if
        // there are fewer.
        int selectedIndex = Array.IndexOf(original.Items, ActiveMediaCue);
        int index = original.Items.Length is 0 ? -1 : Items.IndexOf(original.Items[0]);

        original.Items.ForEach(i => Items.Remove(i));
        // Watch replaces the stored entry for this cue; the handler is already attached, so Watch
        // does not add it again.
        InspectedMediaCueVM[] newInspections = Watch(c, original.Parameter);

        // When none of the old items were found in Items, the rebuilt items are appended at the
        // end.
        if (index < 0)
        {
            index = Items.Count;
        }

        newInspections.ForEach(i => Items.Insert(index++, i));

        // The active item only moves when it was one of this cue's items; a selection elsewhere is
        // kept.
        if (selectedIndex >= 0)
        {
            ActiveMediaCue = newInspections.ElementAtOrDefault(selectedIndex) ?? newInspections.FirstOrDefault();
        }
    }

    private static IEnumerable<InspectedMediaCueVM> InspectedCues(MediaCue cue, InspectorParameter param)
    {
        IReadOnlyList<MediaAction>? inspections = cue.InspectedActions;
        // A null list or one with at most one action yields a single item for the cue itself. Two
        // or more yield one item per action, each wrapped by CueHelper.ToCue, with
        // SectionIndexMode removed from the options.
        if (inspections is not { Count: > 1 })
        {
            return [new(cue, param.ActiveInlineView, param.Options)];
        }

        return inspections.Select(a => new InspectedMediaCueVM(CueHelper.ToCue(a, true),
            param.ActiveInlineView, param.Options & ~InspectorOptions.SectionIndexMode));
    }

    private sealed record Inspection(InspectorParameter Parameter,
        IReadOnlyList<MediaAction>? Actions, InspectedMediaCueVM[] Items);

    /// <summary>
    /// The command can only execute for an item already in Items.
    /// </summary>
    public ICommand<IInspectedMediaCueVM?> ChangeActiveMediaCueCommand => new RelayCommand<IInspectedMediaCueVM?>(c => ActiveMediaCue = c, c => Items?.Contains(c) ?? false);

    public ICommand<CreateRenderViewParameters> LoadCIOutputCommand => new RelayCommand<CreateRenderViewParameters>(p => _manager.CreateRenderView(p));
    public ICommand<DestroyRenderViewParameters> UnloadCIOutputCommand => new RelayCommand<DestroyRenderViewParameters>(p => _manager.DestroyRenderView(p));

    /// <summary>
    /// Setting ActiveMediaCue to null also detaches download watching through
    /// WatchForDownload(null), before the cue subscriptions are removed and the map cleared.
    /// </summary>
    public ICommand CloseCICommand => new RelayCommand(() =>
    {
        _manager.ClearCI();
        ActiveMediaCue = null;
        Items.Clear();
        _inspections.Keys.ForEach(c => c.PropertyChanged -= InspectedCue_PropertyChanged);
        _inspections.Clear();
    });

    /// <summary>
    /// Enabled only when the active cue has file media that reports IsValid false.
    /// </summary>
    public ICommand RelinkMediaCommand => new RelayCommand(OnRelinkMediaCommand,
        () => ActiveMediaCue?.MediaCue?.MediaAction?.FileMedia?.IsValid == false);

    private static bool CanBeInspected([NotNullWhen(true)] MediaCue? cue)
    {
        MediaBase? media = cue?.MediaAction?.Media;
        if (media is null)
        {
            return false;
        }

        switch (media.MediaType)
        {
            case Media.MediaType.Image:
            case Media.MediaType.Video:
            case Media.MediaType.Audio:
                // File media needs a valid file that is not mid-download; a download in progress
                // waits for ActiveFileMedia_LoadSettled instead.
                return media is FileMediaBase fileMedia && fileMedia.IsValid
                    && fileMedia.Availability is not Media.MediaAvailability.Downloading;
            case Media.MediaType.LiveVideo:
                // A live video input counts only when it appears among OutputVault's available
                // inputs.
                LiveVideoInput? input = ((LiveVideoMedia)media).LiveVideo.Input;
                if (input is null)
                {
                    return false;
                }

                OutputVault.AvailableLiveVideoInputs.ThrowWhenNull();
                return OutputVault.AvailableLiveVideoInputs.Contains(input);
            case Media.MediaType.HlsStream:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// True while the selected file was downloading when chosen or began downloading later; the
    /// inspector was cleared and waits for metadata loading to settle.
    /// </summary>
    private bool _awaitingDownload;
    private FileMediaBase? _activeFileMedia;

    private void WatchForDownload(FileMediaBase? media)
    {
        // Detaching from the previous file first means only the current file's events reach this
        // view model.
        if (_activeFileMedia is not null)
        {
            _activeFileMedia.PropertyChanged -= ActiveFileMedia_PropertyChanged;
            _activeFileMedia.MetadataLoadSuccessful -= ActiveFileMedia_LoadSettled;
            _activeFileMedia.MetadataLoadFailed -= ActiveFileMedia_LoadSettled;
        }

        _activeFileMedia = media;
        _awaitingDownload = media is not null && media.Availability is Media.MediaAvailability.Downloading;

        if (_activeFileMedia is not null)
        {
            _activeFileMedia.PropertyChanged += ActiveFileMedia_PropertyChanged;
            _activeFileMedia.MetadataLoadSuccessful += ActiveFileMedia_LoadSettled;
            _activeFileMedia.MetadataLoadFailed += ActiveFileMedia_LoadSettled;
        }
    }

    private void ActiveFileMedia_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Acts only on the first switch into Downloading while not already waiting, so the
        // inspector is cleared once per wait.
        if (!_awaitingDownload && e.PropertyName == nameof(FileMediaBase.Availability)
            && sender is FileMediaBase { Availability: Media.MediaAvailability.Downloading })
        {
            _awaitingDownload = true;
            _manager.ClearCI();
        }
    }

    private void ActiveFileMedia_LoadSettled(FileMediaBase media)
    {
        // Success and failure both end the wait; rerunning the setter recomputes _awaitingDownload
        // from the file's new availability.
        if (_awaitingDownload && media.Availability is not Media.MediaAvailability.Downloading)
        {
            Reactivate(ActiveMediaCue);
        }
    }

    private void Reactivate(IInspectedMediaCueVM? cue)
    {
        // Going through null makes the setter treat the same cue as a new value and run its whole
        // callback again.
        ActiveMediaCue = null;
        ActiveMediaCue = cue;
    }

    private void OnRelinkMediaCommand()
    {
        MediaCue? c = _activeMediaCue?.MediaCue;

        OpenFileDialog dialog = new();

        // HLS streams return without a dialog. Any other type not listed, including live video or
        // a missing cue whose type is null, throws.
        switch (c?.MediaAction?.Media.MediaType)
        {
            case Media.MediaType.Image:
                dialog.Filter = FileFilters.ImageFilter;
                break;
            case Media.MediaType.Video:
                dialog.Filter = FileFilters.RelinkVideoFilter(c?.MediaAction?.FileMedia?.SourceFile.Filename);
                break;
            case Media.MediaType.Audio:
                dialog.Filter = FileFilters.AudioFilter;
                break;
            case Media.MediaType.HlsStream: return;
            default:
                throw new Exception("Can't update media for this type");
        }

        if (c?.MediaAction?.FileMedia is not null)
        {
            if (dialog.ShowDialog() == true)
            {
                // One-shot handlers: whichever fires first removes both, so a single relink leaves
                // no subscription behind.
                c.MediaAction.FileMedia.MetadataLoadSuccessful += Media_MetadataLoadSuccessful;
                c.MediaAction.FileMedia.MetadataLoadFailed += Media_MetadataLoadFailed;
                c.MediaAction.FileMedia.UpdateSource(true, new RelativePath(dialog.FileName), true);
            }
        }
    }

    private void Media_MetadataLoadSuccessful(FileMediaBase media)
    {
        media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;
        media.MetadataLoadFailed -= Media_MetadataLoadFailed;
        // Reactivates the first listed item using this media, rerunning inspection on the new
        // source; if none matches, ActiveMediaCue becomes null.
        Reactivate(Items.FirstOrDefault(c => c.MediaCue.MediaAction?.Media == media));
    }

    private void Media_MetadataLoadFailed(FileMediaBase media)
    {
        media.MetadataLoadSuccessful -= Media_MetadataLoadSuccessful;
        media.MetadataLoadFailed -= Media_MetadataLoadFailed;
        // On failure the selection stays as it is and only the validity flag is re-announced.
        OnPropertyChanged(nameof(IsMediaFileValid));
    }
}
