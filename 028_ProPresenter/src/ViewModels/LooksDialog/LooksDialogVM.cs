/*
 * Mirrors the output configuration's saved audience looks as paired view models and keeps one view
 * model for the live look, which is rebuilt whenever the configuration's LiveLook changes. Only
 * one selection is held at a time, either the live look or a saved look, and ActiveLook follows
 * whichever was chosen last. Commands change the saved looks through the output configuration, and
 * the paired collection then adds or disposes the matching view models. Save and reset act on the
 * backing live look. A lazily created window uses this instance as its data context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Looks;
using ProPresenter.DO.Masks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Themes;
using ProPresenter.UI;
using ProPresenter.UI.Commands;
using ProPresenter.UI.Looks;
using ProPresenter.UI.ViewModels.LooksDialog;

namespace ProPresenter.ViewModels.LooksDialog;

// ProPresenter.ViewModels has its own AudienceLookVM; this dialog and its contract use ProPresenter.UI's.
using AudienceLookVM = ProPresenter.UI.ViewModels.LooksDialog.AudienceLookVM;

[Disposable]
public partial class LooksDialogVM : ObservableObject, ILooksDialogVM
{
    private readonly CompositeDisposable _disposables = new CompositeDisposable();

    [PropertyLink(nameof(ssAPIOutput.IdentifyLook), nameof(EnableIdentify))]
    private readonly ssAPIOutput _outputController;
    private readonly ITriggering _service;
    private readonly IOutputConfiguration _outputConfiguration;

    /// <summary>
    /// Pairs each AudienceLook in the configuration's collection with an AudienceLookVM, built by
    /// the factory and disposed by the callback given in the constructor.
    /// </summary>
    private readonly PairedCollection<AudienceLook, AudienceLookVM> _audienceLooks;

    [ObservableProperty]
    private AudienceLookVM _activeLook;
    [ObservableProperty]
    private IReadOnlyList<LiveAudienceLookVM> _liveLooks;

    /// <summary>
    /// The live and saved selections exclude each other: setting either one to a non-null value
    /// sets the other to null.
    /// </summary>
    private LiveAudienceLookVM _selectedLiveLook;
    private AudienceLookVM _selectedLook;

    private LiveAudienceLook _backingLiveAudienceLook;

    [ObservableProperty]
    private LiveAudienceLookVM _liveAudienceLook;

    public IThemeCollection Themes { get; }
    public IMaskCollection Masks { get; }

    public Theme DefaultTheme => Themes.DefaultTheme;

    /// <summary>A read-only view of the paired look view models.</summary>
    public ImmutableObservableCollection<AudienceLookVM> AudienceLooks { get; }

    public LiveAudienceLookVM SelectedLiveLook
    {
        get => _selectedLiveLook;
        set
        {
            // Only a changed, non-null value reaches this branch. Setting null therefore does not
            // recurse back into SelectedLook, and it leaves ActiveLook on the last chosen look.
            if (SetProperty(ref _selectedLiveLook, value) && value is not null)
            {
                SelectedLook = null;
                // Clearing the multi-selection stops cut, copy and remove from acting on saved
                // looks while the live look is chosen.
                SelectedLooks.Clear();

                ActiveLook = value.AudienceLook;
            }
        }
    }

    public AudienceLookVM SelectedLook
    {
        get => _selectedLook;

        set
        {
            if (SetProperty(ref _selectedLook, value) && value is not null)
            {
                // SelectedLooks is not changed here; SelectLook fills it after setting this
                // property.
                SelectedLiveLook = null;

                ActiveLook = value;
            }
        }
    }

    /// <summary>
    /// There is no backing field, so reads and writes go straight to the output controller's
    /// IdentifyLook flag.
    /// </summary>
    public bool EnableIdentify
    {
        get => _outputController.IdentifyLook;
        set => _outputController.IdentifyLook = value;
    }

    [ObservableProperty]
    private bool _renameNextItem;

    public ObservableCollection<AudienceLookVM> SelectedLooks { get; } = [];

    /// <summary>
    /// Each read of a command property returns a new RelayCommand instance.
    /// </summary>
    public ICommand EditLooksCommand => new RelayCommand(OnEditLooksCommand);

    /// <summary>
    /// The command is disabled while the selected saved look is already the live one.
    /// </summary>
    public ICommand MakeLiveCommand => new RelayCommand(() => OnMakeLiveCommand(SelectedLook),
        () => SelectedLook is not null && !LiveAudienceLook.IsLive(SelectedLook));

    public ICommand AddLookCommand => new RelayCommand(OnAddLookCommand);

    public ICommand RemoveLookCommand => new RelayCommand(OnRemoveLookCommand,
        () => SelectedLook is not null);

    public ICommand CutLookCommand => new RelayCommand(OnCutCommand,
        () => SelectedLooks.Any());

    public ICommand CopyLookCommand => new RelayCommand(OnCopyCommand,
        () => SelectedLooks.Any());

    public ICommand PasteLookCommand => new RelayCommand(OnPasteCommand,
        () => ClipboardManagerHelper.CanPasteIntoCollection<AudienceLook>());

    public ICommand DuplicateLookCommand => new RelayCommand(OnDuplicateLookCommand,
        () => SelectedLook is not null);

    public ICommand SaveCommand => new RelayCommand(OnSaveCommand);
    public ICommand ResetToDefaultCommand => new RelayCommand(OnResetToDefaultCommand);

    public ICommand SaveAsCommand => new RelayCommand(OnSaveAsCommand);

    public event Action<bool> EditMasks;

    public ICommand<AudienceLook> MakeSelectedLookLiveCommand => new RelayCommand<AudienceLook>(look => _service.TriggerAudienceLook(look));

    public ICommand<ShowSource> EditMasksCommand => new RelayCommand<ShowSource>(s => OnEditMaskCommand(s, false));

    public ICommand AddNewMaskCommand => new RelayCommand(() => OnEditMaskCommand(ShowSource.AudienceLooksView, true));

    private readonly Lazy<AudienceLookWindow> _audienceLookWindow;

    public LooksDialogVM(ssAPIOutput outputController, ITriggeringFactory triggeringFactory, IOutputService outputService,
        IThemeCollection themes, IMaskCollection masks, AudienceScreenArrangementCollection audienceScreens)
    {
        _outputController = outputController;
        _service = triggeringFactory.Create(TriggerSource.SelectLook);
        _outputConfiguration = outputService.OutputConfiguration;

        Themes = themes;
        Masks = masks;

        _audienceLooks = new PairedCollection<AudienceLook, AudienceLookVM>(
            _outputConfiguration.AudienceLooks,
            s => new AudienceLookVM(Themes, Masks, audienceScreens, s),
            t => t.Dispose());
        AudienceLooks = new ImmutableObservableCollection<AudienceLookVM>(_audienceLooks);

        _backingLiveAudienceLook = _outputConfiguration.LiveLook;

        // LiveLooks always holds exactly one item, and LiveAudienceLook points at it.
        _liveLooks = [new(Themes, Masks, audienceScreens, _backingLiveAudienceLook)];
        _liveAudienceLook = _liveLooks[0];

        // The window is built on first use by OnEditLooksCommand. Hiding it turns identify off.
        _audienceLookWindow = new Lazy<AudienceLookWindow>(() =>
        {
            var window = new AudienceLookWindow().WithDataContext(this);
            window.IsVisibleChanged += (_, _) =>
            {
                if (!window.IsVisible)
                {
                    EnableIdentify = false;
                }
            };
            return window;
        });

        // The dialog opens with the live look selected, and that selection sets ActiveLook.
        SelectedLiveLook = _liveAudienceLook;

        // When masks are removed, any screen look in the saved looks or the live look whose mask
        // has a removed ID gets its mask cleared.
        Masks.CollectionChanged += (_, e) =>
        {
            var screenLooks = AudienceLooks
                .Union(LiveAudienceLook.AudienceLook.ToEnumerable())
                .SelectMany(l => l.ScreenLooks);

            e.OldItems?.Cast<SlideCue>().ForEach(m =>
                screenLooks.Where(l => l.Mask?.ID == m.ID).ForEach(l => l.Mask = null));
        };

        AddPropertyLinks();

        // The old live view model is disposed before its replacement is built, so it cannot
        // outlive the configuration's new LiveLook.
        _outputConfiguration.WhenPropertyChanges(nameof(IOutputConfiguration.LiveLook)).Subscribe(_ =>
        {
            var oldLive = LiveAudienceLook;
            LiveAudienceLook?.Dispose();

            _backingLiveAudienceLook = _outputConfiguration.LiveLook;
            LiveLooks = [new(themes, masks, audienceScreens, _backingLiveAudienceLook)];
            LiveAudienceLook = LiveLooks[0];
            
            // The selection moves to the new live view model only if it was on the old one. A
            // saved-look selection is left alone.
            if (SelectedLiveLook == oldLive)
            {
                SelectedLiveLook = LiveAudienceLook;
            }
        }).DisposeWith(_disposables);

        // Only this first live view model is held in _disposables. Later ones are disposed when
        // the LiveLook subscription replaces them.
        _liveAudienceLook.DisposeWith(_disposables);
    }

    /// <summary>
    /// Acts as a toggle: an active window is hidden, a visible but inactive window is brought to
    /// the front, and a hidden window is shown.
    /// </summary>
    private void OnEditLooksCommand()
    {
        if (_audienceLookWindow.Value.IsActive)
        {
            _audienceLookWindow.Value.Visibility = Visibility.Hidden;
        }
        else if (_audienceLookWindow.Value.Visibility is Visibility.Visible)
        {
            _audienceLookWindow.Value.Activate();
        }
        else
        {
            _audienceLookWindow.Value.Visibility = Visibility.Visible;
        }
    }

    private void OnMakeLiveCommand(AudienceLookVM look)
    {
        look.ThrowWhenNull();
        look.Trigger(_service);
    }

    private void OnAddLookCommand()
    {
        RenameNextItem = true;

        // The new look starts with an empty name, and RenameNextItem lets the view start a rename.
        // The paired view model is then looked up and selected.
        var lookCore = _outputConfiguration.AudienceLooks.Add(string.Empty);
        SelectLook(_audienceLooks.GetTargetForSource(lookCore));
    }

    private void OnRemoveLookCommand()
    {
        // Sorting by position gives the first and last selected looks in list order. For example,
        // with looks 2 and 4 of 0–5 selected, the next selection is look 1; with looks 0 and 4
        // selected, it is look 5.
        var selectedLooksArr = SelectedLooks.OrderBy(_audienceLooks.IndexOf).ToArray();
        var firstLook = selectedLooksArr.FirstOrDefault();
        var lastLook = selectedLooksArr.LastOrDefault();

        // The neighbour is found before removal, while the selected looks are still in the list.
        var previousOrNextLook = AudienceLooks.GetPrevious(firstLook) ?? AudienceLooks.GetNext(lastLook);

        // Removal goes through the configuration's collection, and the paired collection drops and
        // disposes the matching view models.
        SelectedLooks.ForEach(x => _outputConfiguration.AudienceLooks.Remove(_audienceLooks.GetSourceForTarget(x)));

        SelectLook(previousOrNextLook);
    }

    private void OnCutCommand()
    {
        ClipboardManagerHelper.CutFromCollection
        (
            _outputConfiguration.AudienceLooks,
            SelectedLooks.Select(t => _audienceLooks.GetSourceForTarget(t))
        );
    }

    private void OnCopyCommand()
    {
        ClipboardManagerHelper.CopyFromCollection(SelectedLooks.Select(t => _audienceLooks.GetSourceForTarget(t)));
    }

    private void OnPasteCommand()
    {
        // Pastes just after the last selected look by position. For example, with looks 1 and 3
        // selected, the paste goes at index 4.
        if (SelectedLooks.Count > 0)
        {
            var lastSelected = AudienceLooks.IndexOf(SelectedLooks.OrderBy(AudienceLooks.IndexOf).Last());
            ClipboardManagerHelper.PasteIntoCollection<IAudienceLookCollection, AudienceLook>(
                _outputConfiguration.AudienceLooks, lastSelected + 1);
        }
        else
        {
            ClipboardManagerHelper.PasteIntoCollection<IAudienceLookCollection, AudienceLook>(_outputConfiguration.AudienceLooks,
                AudienceLooks.Count + 1);
        }
    }

    private void OnDuplicateLookCommand()
    {
        // Duplicating goes through the clipboard, so it replaces the clipboard contents and pastes
        // the copy after the last selected look.
        OnCopyCommand();
        OnPasteCommand();
    }

    private void OnSaveCommand()
    {
        _backingLiveAudienceLook.Save();
    }

    private void OnResetToDefaultCommand()
    {
        _backingLiveAudienceLook.Reset();
    }

    private void OnSaveAsCommand()
    {
        RenameNextItem = true;

        // Clones the current Live data of the backing live look into a new saved look, then
        // selects it with rename enabled, as adding a look does.
        var lookCore = _backingLiveAudienceLook.Live.Clone();
        _outputConfiguration.AudienceLooks.Add(lookCore);
        SelectLook(_audienceLooks.GetTargetForSource(lookCore));
    }

    private void OnEditMaskCommand(ShowSource source, bool addNewMask)
    {
        // EditMasks handlers receive addNewMask before the main view event is published.
        EditMasks?.Invoke(addNewMask);

        // ShowSource values other than these two publish nothing.
        switch (source)
        {
            case ShowSource.LooksWindow:
                MainViewMaskEditorEvent.Publish(MainViewSource.ApplicationMenu);
                break;
            case ShowSource.AudienceLooksView:
                MainViewMaskEditorEvent.Publish(MainViewSource.MaskPublished);
                break;
        }
    }

    /// <summary>
    /// Resets the multi-selection to just this look. A null look leaves nothing selected, but
    /// ActiveLook keeps its last value.
    /// </summary>
    private void SelectLook(AudienceLookVM look)
    {
        SelectedLooks.Clear();
        SelectedLook = look;

        if (look is not null)
        {
            SelectedLooks.Add(look);
        }
    }
}
