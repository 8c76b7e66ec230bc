/*
 * Backs the slide inspector by tracking the cue whose slide action shows the selected slide. It
 * exposes that cue's enabled flag, hotkey, label, graphic media action, live video input action
 * and transport media to bindings, along with commands that edit them. Choosing a slide
 * (OnSelectedSlideChanged) looks up the cue in the presentation's arrangement groups, moves the
 * event subscriptions from the old cue to the new one, builds an overlay and reloads the label
 * editor. Derived properties are recomputed from the cue's action list on every read, and any
 * change to that list re-announces all of them. Chord charts come from a file dialog or a dropped
 * file and go through PDF page selection or the media import process.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.IO.Abstractions;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Win32;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Label;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.PDF;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Hotkey;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Label;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Editor;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.Thumbnails;
using Key = System.Windows.Input.Key;
using ICommand = System.Windows.Input.ICommand;
// ProPresenter.UI.ViewModels holds an older copy of this contract; the slide editor uses the Editor one
using ISlideInspectorVM = ProPresenter.UI.ViewModels.Editor.ISlideInspectorVM;
#nullable enable

namespace ProPresenter.ViewModels.Editor;

[Disposable]
public partial class SlideInspectorVM : ObservableObject, ISlideInspectorVM {
    private readonly IMediaProvider _mediaProvider;
    private readonly IMediaCueThumbnailOverlayVMFactory _overlayVMFactory;
    private readonly IApp _app;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IImport _import;
    private readonly IProcessHelper _processHelper;
    private readonly IFileSystem _fileSystem;
    /// <summary>
    /// IgnoreBackgroundColors reads this settings object; the attribute names the two properties
    /// that AddPropertyLinks, called at the end of the constructor, links for this field.
    /// </summary>
    [PropertyLink(nameof(IgnoreBackgroundColors), nameof(ISlideInspectorVM.IgnoreBackgroundColors))]
    private readonly IAdvanced _advanced;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IMediaFactory _mediaFactory;

    /// <summary>
    /// Raised by OpenLiveVideoSetupCommand with the input of the current live video action.
    /// </summary>
    public event Action<LiveVideoInput>? OpenLiveVideoSetup;

    /// <summary>
    /// The cue whose slide action displays SelectedSlide. It is null when no slide is selected or
    /// no cue in Presentation matches. Almost every property and command reads it, and only
    /// OnSelectedSlideChanged reassigns it.
    /// </summary>
    private SlideCue? _selectedCue;

    [ObservableProperty]
    private CustomPresentation? _presentation;

    /// <summary>
    /// Changing the selected slide re-announces every property derived from the selected cue,
    /// because each of them is recomputed from _selectedCue on read.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ItemEnabled))]
    [NotifyPropertyChangedFor(nameof(Hotkey))]
    [NotifyPropertyChangedFor(nameof(SelectedLabel))]
    [NotifyPropertyChangedFor(nameof(GraphicMediaActionPresent))]
    [NotifyPropertyChangedFor(nameof(GraphicMediaAction))]
    [NotifyPropertyChangedFor(nameof(GraphicMedia))]
    [NotifyPropertyChangedFor(nameof(VideoInputMediaActionPresent))]
    [NotifyPropertyChangedFor(nameof(VideoInputMediaAction))]
    [NotifyPropertyChangedFor(nameof(VideoInputMedia))]
    [NotifyPropertyChangedFor(nameof(TransportMedia))]
    private CustomSlide? _selectedSlide;

    [ObservableProperty]
    private IMediaOverlayVM? _overlayVM;

    public LabelEditorVM LabelEditorVM { get; }

    /// <summary>
    /// Reads false and ignores writes while no cue is selected.
    /// </summary>
    public bool ItemEnabled {
        get => _selectedCue?.IsEnabled ?? false;
        set {
            if (_selectedCue is not null)
                _selectedCue.IsEnabled = value;
        }
    }

    public Key Hotkey {
        // With no cue or no assigned hotkey this reports default(Key), which is Key.None.
        get => _selectedCue?.Hotkey?.Key ?? default;
        set {
            if (_selectedCue is null)
                return;

            // Wraps the key in a new SlideHotkey on every set, then raises the change notification
            // itself.
            _selectedCue.AssignHotkey(new SlideHotkey(value));
            OnPropertyChanged();
        }
    }

    public ActionLabel? SelectedLabel {
        get {
            var label = _selectedCue?.SlideAction?.Label;

            // A label with empty text counts as no label, so the getter returns null. Otherwise
            // the linked master label is preferred over the cue's own label.
            if (string.IsNullOrEmpty(label?.Text))
                return null;

            return label?.MasterLabel ?? label;
        }
        set {
            if (_selectedCue?.SlideAction is not null) {
                // Clearing the selection (null) assigns an empty-text label, which the getter then
                // reads back as null. The assignment goes through the presentation with a
                // one-element list holding the selected cue.
                Presentation?.AssignSlideLabel(value ?? new ActionLabel(string.Empty), [_selectedCue]);
                OnPropertyChanged();
            }
        }
    }

    [MemberNotNullWhen(true, nameof(GraphicMediaAction))]
    public bool GraphicMediaActionPresent => GraphicMediaAction is not null;
    /// <summary>
    /// Each of these scans the action list on every read and takes the first matching MediaAction.
    /// A cue with two graphic media actions therefore exposes only the first.
    /// </summary>
    public MediaAction? GraphicMediaAction => _selectedCue?.Actions?.FirstOrDefaultOf<MediaAction>(mediaAction => mediaAction?.IsGraphicLayerMedia ?? false);
    public ITransportMedia? TransportMedia => _selectedCue?.Actions?.FirstOrDefaultOf<MediaAction>(mediaAction => mediaAction?.Media is ITransportMedia)?.Media as ITransportMedia;

    /// <summary>
    /// Yields zero or one cue, so a list-based view can show the graphic media. It is empty when
    /// there is no action or no media, or when ToCue returns null.
    /// </summary>
    public IEnumerable<MediaCue> GraphicMedia {
        get {
            if (GraphicMediaAction?.Media?.ToCue(_app, _transitionDescriptions) is { } graphicMedia)
                yield return graphicMedia;
        }
    }

    [MemberNotNullWhen(true, nameof(VideoInputMediaAction))]
    public bool VideoInputMediaActionPresent => VideoInputMediaAction is not null;
    /// <summary>
    /// The live video action is recognised by a non-null LiveVideo, not by media type.
    /// </summary>
    public MediaAction? VideoInputMediaAction => _selectedCue?.Actions?.FirstOrDefaultOf<MediaAction>(mediaAction => mediaAction?.LiveVideo is not null);

    public IEnumerable<MediaCue> VideoInputMedia {
        get {
            if (VideoInputMediaAction?.Media?.ToCue(_app, _transitionDescriptions) is { } video)
                yield return video;
        }
    }

    /// <summary>
    /// Throws instead of returning null when the vault has no live video input collection.
    /// </summary>
    public ILiveVideoInputCollection AvailableInputs {
        get {
            var inputs = OutputVault.AvailableLiveVideoInputs;
            inputs.ThrowWhenNull(nameof(inputs));
            return inputs;
        }
    }

    /// <summary>
    /// Each read of a command property builds a new RelayCommand. This one needs both a previous
    /// color and a selected slide, and passes only the old color to CompleteColorChange.
    /// </summary>
    public ICommand<ColorPair> SlideColorChangedCommand => new RelayCommand<ColorPair>(c => {
        c.OldColor.ThrowWhenNull(nameof(c.OldColor));
        SelectedSlide.ThrowWhenNull(nameof(SelectedSlide));
        SelectedSlide.CompleteColorChange(c.OldColor.Value);
    }, c => c.OldColor.HasValue && SelectedSlide is not null);

    public ICommand ChangeChordChartCommand => new RelayCommand(OnChangeChordChartCommand, () => SelectedSlide is not null);
    public ICommand RemoveChordChartCommand => new RelayCommand(() => SelectedSlide.RemoveChordChart(), () => SelectedSlide?.ChordChart?.IsValid == true);
    /// <summary>
    /// A dropped file is accepted only when its path passes IsChordChartFile. Its full path then
    /// goes through the same logic as a file picked in the dialog.
    /// </summary>
    public ICommand<FileInfo?> DropChordChartCommand => new RelayCommand<FileInfo?>(f => OnAddChordChart(f!.FullName), f => f?.FullName.IsChordChartFile() == true);
    public ICommand ShowInFileExplorerCommand => new RelayCommand(OnShowInFileExplorer);
    public ICommand ShowCordChartInFileExplorerCommand => new RelayCommand(OnShowCordChartInFileExplorer, () => SelectedSlide?.ChordChart?.FullPath is not null);
    public ICommand ChooseGraphicMediaFileCommand => new RelayCommand(OnChooseGraphicMediaFile);
    public ICommand OpenLiveVideoSetupCommand => new RelayCommand(OnOpenLiveVideoSetup);
    public ICommand AddMediaActionCommand => new RelayCommand(OnAddMediaAction);
    public ICommand RemoveMediaActionCommand => new RelayCommand(OnRemoveMediaAction);
    public ICommand AddVideoInputActionCommand => new RelayCommand(OnAddVideoInputAction);
    public ICommand RemoveVideoInputActionCommand => new RelayCommand(OnRemoveVideoInputAction);
    /// <summary>
    /// Read once, when the instance is created.
    /// </summary>
    public IEnumerable<ActionLabel> ActionLabels { get; } = DataVault.SlideLabels;
    public bool IgnoreBackgroundColors => _advanced.IgnoreBackgroundColors;

    public SlideInspectorVM(
        IMediaProvider mediaProvider,
        IMediaCueThumbnailOverlayVMFactory overlayVMFactory,
        IApp app,
        IImport import,
        IProcessHelper processHelper,
        IFileSystem fileSystem,
        IAdvanced advanced,
        IImportProcessFactory importProcessFactory,
        IProPresenterDOFactoryProvider factoryProvider,
        ITransitionDescriptionCollection transitionDescriptions) {
        _mediaProvider = mediaProvider;
        _overlayVMFactory = overlayVMFactory;
        _app = app;
        _import = import;
        _processHelper = processHelper;
        // The label context reads _selectedCue through a lambda, so the label editor follows later
        // selection changes without being rebuilt. OnSelectedSlideChanged calls Reload after each
        // switch.
        LabelEditorVM = new LabelEditorVM(new SlideLabelInteractor(new SingleTargetSlideLabelContext(() => _selectedCue), DataVault.SlideLabels, new SlideLabelPrompt()));
        _fileSystem = fileSystem;
        _advanced = advanced;
        _importProcessFactory = importProcessFactory;
        _transitionDescriptions = transitionDescriptions;
        _mediaFactory = factoryProvider.MediaFactory;
        // Runs after _advanced is assigned, because the linked IgnoreBackgroundColors reads it.
        AddPropertyLinks();
    }

    private void OnChangeChordChartCommand() {
        // If the dialog is cancelled or closed (ShowDialog is not true), the chord chart stays
        // unchanged.
        var dlg = new OpenFileDialog { Filter = FileFilters.ChordChartFileFilter };
        if (dlg.ShowDialog() != true)
            return;

        var fileName = dlg.FileName;
        OnAddChordChart(fileName);
    }

    private void OnAddChordChart(string filename) {
        // A PDF with several pages prompts for a page, and cancelling the viewer changes nothing;
        // a one-page PDF uses page 1 directly. Rendering or dialog errors are logged and
        // swallowed, leaving the slide as it was. The renderer is disposed when the try block
        // exits.
        if (filename.IsPDFFile()) {
            try {
                using var pdf = new PdfRenderer(filename);
                if (pdf.PageCount > 1) {
                    var dlg = new PdfViewerDialog(pdf);
                    if (DialogHelper.ShowDialog(dlg, null, positionProvider: new PdfViewerDialogPositionProvider()))
                        SelectedSlide?.ChangeChordChart(filename, dlg.SelectedPageNumber);
                    return;
                }

                SelectedSlide?.ChangeChordChart(filename, 1);
            }
            catch (Exception e) {
                Log.Error(e);
            }
        }
        else if (filename.IsImageFile()) {
            // Images are not attached directly but imported as chord charts. Only when the
            // callback delivers an ImportedMedia is its file set on whichever slide is selected at
            // that moment; other import results are ignored.
            _importProcessFactory.Create([new FileImportRequest(filename, imported => {
                if (imported is ImportedMedia m)
                    SelectedSlide?.ChangeChordChart(m.File);
            }) {
                IsChordChartImport = true,
                ImportIntent = MediaImportIntent.ChordChart
            }], true).StartImport();
        }
    }

    private void SelectedSlideActionPropertyChanged(object? sender, PropertyChangedEventArgs e) {
        // Only label changes on the slide action are forwarded; its other property changes are
        // not.
        if (e.PropertyName == nameof(ActionBase.Label))
            OnPropertyChanged(nameof(SelectedLabel));
    }

    private void OnShowInFileExplorer() {
        // Only file-backed graphic media can be revealed; for anything else nothing happens.
        if (GraphicMediaAction?.FileMedia?.SourceFile is not { } source)
            return;

        _processHelper.OpenFileInExplorer(source);
    }

    private void OnShowCordChartInFileExplorer() {
        // The file must still exist on disk before the explorer is opened.
        if (SelectedSlide?.ChordChart?.FullPath is { } fullPath && _fileSystem.File.Exists(fullPath))
            _processHelper.OpenFileInExplorer(SelectedSlide.ChordChart.FullPath);
    }

    private void OnChooseGraphicMediaFile() {
        // Replaces an existing graphic media action; adding the first one goes through
        // AddMediaActionCommand.
        if (!GraphicMediaActionPresent || SelectedSlide is null)
            return;

        // The provider delivers its choice through the callback, and null means nothing was
        // picked. The old action is removed before the new one is added, so the cue does not end
        // up with two graphic media actions.
        _mediaProvider?.GetMedia(m => {
            if (m is null)
                return;

            if (GraphicMediaAction is { } oldAction)
                _selectedCue?.RemoveAction(oldAction);
            _selectedCue?.AddAction(new MediaAction(m, _app, _transitionDescriptions));
            OnPropertyChanged(nameof(GraphicMediaAction));
            OnPropertyChanged(nameof(GraphicMedia));
        });
    }

    private void OnOpenLiveVideoSetup() {
        if (VideoInputMediaAction?.LiveVideo?.LiveVideo?.Input is not null)
            OpenLiveVideoSetup?.Invoke(VideoInputMediaAction.LiveVideo.LiveVideo.Input);
    }

    private void OnAddMediaAction() {
        if (GraphicMediaActionPresent)
            return;

        // New media first receives the import settings for slide media actions. Media that is not
        // video also has its trigger layer set to None.
        _mediaProvider.GetMedia(m => {
            if (m is null)
                return;

            MediaHelper.ApplyImportSetingsForSlideMediaAction(m, _import);
            var mediaAction = new MediaAction(m, _app, _transitionDescriptions);
            if (m.MediaType != MediaType.Video)
                mediaAction.TriggerLayer = TriggerLayer.None;

            _selectedCue?.AddAction(mediaAction);
            OnPropertyChanged(nameof(GraphicMediaAction));
            OnPropertyChanged(nameof(GraphicMedia));
        });
    }

    private void OnRemoveMediaAction() {
        if (!GraphicMediaActionPresent)
            return;

        // Raises no notification itself; Actions_CollectionChanged refreshes the derived
        // properties when the action list changes.
        _selectedCue?.RemoveAction(GraphicMediaAction);
    }

    private void OnAddVideoInputAction() {
        if (VideoInputMediaActionPresent)
            return;

        // The action is named after the live input's long name, or an empty string when no input
        // is set.
        var film = _mediaFactory.CreateLiveVideoMedia();
        if (_selectedCue is not { } cue)
            return;

        cue.AddAction(new MediaAction(film, _app, _transitionDescriptions) { Name = film.LiveVideo?.Input?.LongName ?? string.Empty });
    }

    private void OnRemoveVideoInputAction() {
        if (!VideoInputMediaActionPresent)
            return;

        _selectedCue?.RemoveAction(VideoInputMediaAction);
    }

    /// <summary>
    /// Any add or remove on the cue's actions can change which graphic, live video or transport
    /// action is found, so all of them are re-announced.
    /// </summary>
    private void Actions_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
        OnPropertyChanged(nameof(GraphicMediaActionPresent));
        OnPropertyChanged(nameof(GraphicMediaAction));
        OnPropertyChanged(nameof(GraphicMedia));
        OnPropertyChanged(nameof(VideoInputMediaActionPresent));
        OnPropertyChanged(nameof(VideoInputMediaAction));
        OnPropertyChanged(nameof(VideoInputMedia));
        OnPropertyChanged(nameof(TransportMedia));
    }

    partial void OnSelectedSlideChanged(CustomSlide? value) {
        // Handlers are detached from the previous cue first, so a cue that is no longer selected
        // can't raise notifications here.
        if (_selectedCue?.SlideAction is not null) {
            _selectedCue.SlideAction.PropertyChanged -= SelectedSlideActionPropertyChanged;
            _selectedCue.Actions.CollectionChanged -= Actions_CollectionChanged;
        }

        // Searches every cue in every arrangement group and takes the first whose slide action
        // shows the selected slide. If the slide appears in several groups, the first occurrence
        // wins.
        _selectedCue = Presentation?.ArrangementGroups.SelectMany(g => g.Cues).FirstOrDefault(c => c.SlideAction is not null && c.SlideAction.Slide == SelectedSlide);

        if (_selectedCue?.SlideAction is not null) {
            // Builds an overlay with no overlay type for the newly found cue, then subscribes to
            // its label and action-list changes.
            OverlayVM = _overlayVMFactory?.Create(_selectedCue, OverlayType.None, null);
            _selectedCue.SlideAction.PropertyChanged += SelectedSlideActionPropertyChanged;
            _selectedCue.Actions.CollectionChanged += Actions_CollectionChanged;
        }

        // Runs whether or not a cue was found, so the label editor reflects the new cue or its
        // absence.
        LabelEditorVM.Reload();
    }
}
