/*
 * Edits one selected template slide for an editor inspector: its name, background colour and
 * single media action. Name, UseBackgroundColor and BackgroundColor pass straight through to the
 * selected template or its Slide, so the view model keeps no copy of them. Selecting a template
 * moves the change subscriptions from the old template to the new one and re-raises every bound
 * property. Media is picked through the media provider's callback and added inside an undo
 * transaction on the template's undo stack, and TransportMedia is re-raised after every add or
 * remove because it is derived from the current media action.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using CommunityToolkit.Mvvm.DependencyInjection;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.DO.Reversibility;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.ViewModels.Editor;

public class TemplateSlideInspectorVM : LinkedNotifyPropertyChangedBase, ITemplateSlideInspectorVM
{
    private readonly IMediaProvider? _mediaProvider;
    private readonly IApp? _app;
    private readonly IImport? _import;
    private readonly ITransitionDescriptionCollection? _transitionDescriptions;

    private EditMode _editMode;
    public EditMode EditMode
    {
        get { return _editMode; }
        set { SetValue(nameof(EditMode), ref _editMode, value); }
    }

    private TemplateSlide? _selectedTemplate;
    public TemplateSlide? SelectedTemplate
    {
        get { return _selectedTemplate; }
        set { SetValue(nameof(SelectedTemplate), ref _selectedTemplate, value, OnSelectedSlideChanged); }
    }

    public string Name
    {
        // With no selection the getters fall back to empty, false and black, and the setters drop
        // the value.
        get => SelectedTemplate?.Name ?? string.Empty;
        set
        {
            if (SelectedTemplate is not null)
                SelectedTemplate.Name = value;
        }
    }
    public bool UseBackgroundColor
    {
        get => SelectedTemplate?.Slide.UseBackgroundColor ?? false;
        set
        {
            if (SelectedTemplate is not null)
                SelectedTemplate.Slide.UseBackgroundColor = value;
        }
    }
    public Color BackgroundColor
    {
        get => SelectedTemplate?.Slide.BackgroundColor ?? Colors.Black;
        set
        {
            if (SelectedTemplate is not null)
                SelectedTemplate.Slide.BackgroundColor = value;
        }
    }

    public MediaAction? MediaAction
    {
        get => SelectedTemplate?.MediaAction;
    }

    public TemplateSlideInspectorVM(IMediaProvider? mediaProvider, IApp? app, IImport? import, ITransitionDescriptionCollection? transitionDescriptions)
    {
        _mediaProvider = mediaProvider;
        _app = app;
        _import = import;
        _transitionDescriptions = transitionDescriptions;

        LinkProperties(nameof(Name), nameof(Name));
        LinkProperties(nameof(UseBackgroundColor), nameof(UseBackgroundColor));
        LinkProperties(nameof(BackgroundColor), nameof(BackgroundColor));
        LinkProperties(nameof(MediaAction), nameof(MediaAction));
    }

    /// <summary>
    /// Each read of a command property builds a new RelayCommand; the can-execute check guarantees
    /// OldColor and the selection are set before the Value access runs.
    /// </summary>
    public ICommand<ColorPair> ColorChangeFinishedCommand => new RelayCommand<ColorPair>((c) =>
    {
        SelectedTemplate.ThrowWhenNull();

        SelectedTemplate.Slide.CompleteColorChange(c.OldColor!.Value);
    }, (c) => c.OldColor != null && SelectedTemplate != null);

    /// <summary>
    /// Enabled only when a template is selected that has no media action yet, so this path never
    /// adds a second one.
    /// </summary>
    public ICommand AddMediaActionCommand => new RelayCommand(AddMediaActionCommandExecuted, () => SelectedTemplate?.MediaAction == null && SelectedTemplate != null);
    private void AddMediaActionCommandExecuted()
    {
        SelectedTemplate.ThrowWhenNull();

        // When there is no media provider, or the callback returns null, nothing is added.
        _mediaProvider?.GetMedia((m) =>
        {
            if (m == null) return;

            AddMediaAction(m);
        });
    }

    public ICommand RemoveMediaActionCommand => new RelayCommand(RemoveMediaActionCommandExecuted, () => MediaAction != null);

    public ICommand ShowInFileExplorerCommand => new RelayCommand(ShowInFileExplorerCommandExecuted);
    private void ShowInFileExplorerCommandExecuted()
    {
        MediaAction.ThrowWhenNull();

        RelativePath? sourceFile = MediaAction.FileMedia?.SourceFile;
        // Media that is not file-backed, or has no source file, leaves the explorer unopened.
        if (sourceFile != null)
            ProcessHelper.ShowFileInExplorer((string)sourceFile);
    }

    public ICommand ChooseGraphicMediaFileCommand => new RelayCommand(ChooseGraphicMediaFileCommandExecuted, () => SelectedTemplate != null && SelectedTemplate.MediaAction != null);
    private void ChooseGraphicMediaFileCommandExecuted()
    {
        SelectedTemplate.ThrowWhenNull();

        // This replaces the media: the current action is removed before the new one is added, and
        // only the add runs inside the undo transaction.
        _mediaProvider?.GetMedia((m) =>
        {
            if (m == null) return;

            RemoveMediaActionCommandExecuted();

            AddMediaAction(m);
        });
    }

    public ITransportMedia? TransportMedia => SelectedTemplate?.MediaAction?.Media as ITransportMedia;

    private void AddMediaAction(MediaBase media)
    {
        if (media == null)
            return;

        SelectedTemplate.ThrowWhenNull();

        // The transaction groups the import settings, the new action and the media-service commit
        // under one AddMediaItem undo entry; when UndoStack is null the using block gets null and
        // the steps still run.
        using (SelectedTemplate.UndoStack?.Transaction(ProPresenter.DO.UndoActionTypes.AddMediaItem.ToAction()))
        {
            media.ApplyImportSetingsForSlideMediaAction(_import);

            MediaAction newAction = new(media, _app, _transitionDescriptions);
            SelectedTemplate.Actions.Add(newAction);

            if (media is ITrackedMedia trackedMedia)
            {
                // The two delegates handed to Commit take the tracked media out of the media
                // service without deleting its assets and put it back.
                SelectedTemplate.UndoStack?.Commit(() =>
                {
                    trackedMedia.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
                }, () =>
                {
                    trackedMedia.AddToMediaService(true);
                });
            }
            OnPropertyChanged("TransportMedia");
        }
    }

    private void RemoveMediaActionCommandExecuted()
    {
        SelectedTemplate.ThrowWhenNull();
        MediaAction.ThrowWhenNull();

        // The media is removed from the service before the action leaves Actions; assets stay on
        // disk.
        if (MediaAction.Media is ITrackedMedia media)
        {
            media.RemoveFromMediaService(deleteAssets: false, userInitiated: true);
        }

        SelectedTemplate.Actions.Remove(MediaAction);
        OnPropertyChanged(nameof(TransportMedia));
    }

    private void OnSelectedSlideChanged(TemplateSlide? oldSlide, TemplateSlide? newSlide)
    {
        // Unsubscribing the old template keeps its later edits from raising notifications on this
        // view model.
        if (oldSlide != null)
        {
            oldSlide.PropertyChanged -= RaiseLinkedValues;
            oldSlide.Slide.PropertyChanged -= RaiseLinkedValues;
        }
        if (newSlide != null)
        {
            // Both objects are watched because Name lives on the template while the background
            // values live on its Slide.
            newSlide.PropertyChanged += RaiseLinkedValues;
            newSlide.Slide.PropertyChanged += RaiseLinkedValues;
        }

        // These notifications run even when the new selection is null, so bound controls fall back
        // to the defaults.
        OnPropertyChanged(nameof(Name));
        OnPropertyChanged(nameof(UseBackgroundColor));
        OnPropertyChanged(nameof(BackgroundColor));
        OnPropertyChanged(nameof(MediaAction));
        OnPropertyChanged(nameof(TransportMedia));
    }
}
