/*
 * Presents one macro group to the UI and keeps the group's macros, the item view models built for
 * them, the selection and the actions menu in step. SourceMacros pairs each macro of the group
 * with an item view model, and FilteredMacros narrows it by FilterText. SelectedMacros is the
 * shared state that the copy, cut, delete, icon and add-action paths act on, and each change to it
 * is pushed to the items' IsSelected flags and to ActionsMenuVM. Paste, move and add-to-group work
 * on Parent.SelectedMacroGroup, which can be another group. Drops are sent to an
 * ActionDropOperation by the type of the dropped items, and some drops then raise ShowActionDialog
 * so the new action can be edited.
 */
namespace ProPresenter.ViewModels.MacroGroups
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using Pro.Common.Collections;
    using Pro.Common.Components;
    using Pro.Common.FileSystem;
    using Pro.DO.Triggering;
    using Pro.UI.Components;
    using Pro.UI.Utility;
    using ProPresenter.Controller;
    using ProPresenter.Controller.Outputs;
    using ProPresenter.DO;
    using ProPresenter.DO.Actions;
    using ProPresenter.DO.Import;
    using ProPresenter.DO.Macros;
    using ProPresenter.DO.MacroGroups;
    using ProPresenter.DO.Media;
    using ProPresenter.DO.Media.Properties.File;
    using ProPresenter.DO.OutputConfiguration;
    using ProPresenter.DO.Preferences;
    using ProPresenter.UI;
    using ProPresenter.UI.Macros;
    using ProPresenter.UI.Utility;
    using ProPresenter.UI.ViewModels;
    using ProPresenter.UI.ViewModels.MacroGroups;
    using ProPresenter.UI.ViewModels.MediaLibrary;
    using System.Windows.Media;
    using Pro.Common.Downloads;
    using ProPresenter.DO.Analytics;
    using ProPresenter.DO.Playlists;
    using ProPresenter.DO.Cues;
    using ProPresenter.DO.Messages;
    using Message = ProPresenter.DO.Messages.Message;
    using ProPresenter.DO.Props;
    using Pro.SerializationInterop.RVProtoData;
    using Action = System.Action;
    using Color = System.Windows.Media.Color;
    using TriggerSource = ProPresenter.Controller.TriggerSource;
    using System.IO;
    using Pro.Common.Dispatcher;
    using ProPresenter.ViewModels.Props;
    using ProPresenter.ViewModels.MediaLibrary;
    using ProPresenter.ViewModels.ActionsMenu;

    /// <summary>
    /// Also acts as the IAddActionInteractor handed to its own ActionsMenuVM, so actions chosen in
    /// that menu come back through Execute.
    /// </summary>
    public class MacroGroupVM : LinkedNotifyPropertyChangedBase, IMacroGroupVM, IAddActionInteractor
    {
        /// <summary>
        /// Item view models paired with the group's macros; drops onto the list go through the
        /// nested subclass below.
        /// </summary>
        private readonly DragDropPairedCollection<ProPresenterMacro, IMacroItemVM> _sourceMacros;
        /// <summary>
        /// Live view over _sourceMacros that keeps only the items passing the name filter built in
        /// the constructor.
        /// </summary>
        private readonly FilteredObservableCollection<IMacroItemVM> _filteredMacros;
        private readonly ICoreManager _manager;
        /// <summary>
        /// Triggering service created for the macro source and used only to fire macros.
        /// </summary>
        private readonly ITriggering _service;
        private readonly IMacroPrompt _prompt;
        private IMacroItemVM _activeItem;
        private IMacroItemVM _selectedItem;
        private string _filterText;
        private bool _renameNextItem;
        /// <summary>
        /// Built once in the constructor with handlers for media, playlist and general actions, and
        /// used by every drop branch.
        /// </summary>
        private readonly ActionDropOperation _dropOperation;
        private readonly IFileSelectorService _fileSelectorService;
        private readonly ICustomIconProvider _customIconProvider;

        public IMacroGroupCollectionVM Parent { get; }
        
        public MacroGroup MacroGroup { get; }
        
        public string Name
        {
            get
            {
                return MacroGroup.Name;
            }
            // An equal value returns without notifying. A blank value raises an alert and keeps
            // the old name, but PropertyChanged still fires so a bound editor reads back the
            // stored name.
            set
            {
                if (MacroGroup.Name == value)
                {
                    return;
                }

                if (string.IsNullOrWhiteSpace(value))
                {
                    _prompt.AlertEmptyGroupName();
                }
                else
                {
                    MacroGroup.Name = value;
                }

                OnPropertyChanged(nameof(Name));
            }
        }
        
        public FrameworkElement ContextMenuTarget { get; set; }
        
        public IActionsMenuVM ActionsMenuVM { get; }
        
        public IDragDropNotifyEnumerableChanged<IMacroItemVM> SourceMacros => _sourceMacros;
        
        public INotifyEnumerableChanged<IMacroItemVM> FilteredMacros => _filteredMacros;
        
        public IMacroItemVM ActiveMacro
        {
            get
            {
                return _activeItem;
            }
            set
            {
                SetValue(nameof(ActiveMacro), ref _activeItem, value);
            }
        }
        
        public IMacroItemVM SelectedMacro
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // The callback moves the RaiseLinkedValues subscription from the old item to the
                // new one. It points ActionsMenuVM at the new macro and re-raises the two
                // properties derived from SelectedMacro.
                SetValue(nameof(SelectedMacro), ref _selectedItem, value, (o, n) =>
                {
                    if (o != null)
                        o.PropertyChanged -= RaiseLinkedValues;
                    if (n != null)
                        n.PropertyChanged += RaiseLinkedValues;

                    ActionsMenuVM.SelectedItem = n?.Macro;

                    OnPropertyChanged(nameof(TriggerOnStartup));
                    OnPropertyChanged(nameof(MacroColor));
                });
            }
        }
        
        /// <summary>
        /// Multi-selection that most commands act on. SelectedMacro is the single item that drives
        /// the color, startup and icon popups.
        /// </summary>
        public ObservableCollection<IMacroItemVM> SelectedMacros { get; }
        
        public string FilterText
        {
            get
            {
                return _filterText;
            }
            set
            {
                // Refresh re-runs the filter predicate, which reads FilterText, so the field is
                // set before the refresh runs.
                SetValue(nameof(FilterText), ref _filterText, value, _filteredMacros.Refresh);
            }
        }
        
        public bool RenameNextItem
        {
            get
            {
                return _renameNextItem;
            }
            set
            {
                SetValue(nameof(RenameNextItem), ref _renameNextItem, value);
            }
        }
        
        public Color MacroColor
        {

            // Reads only SelectedMacro, while the setter writes every item in SelectedMacros. With
            // several macros selected, the getter shows the focused one's color.
            get { return SelectedMacro?.Color ?? Colors.Transparent; }

            set
            {
                this.SelectedMacros.ForEach(m => m.Color = value);
                OnPropertyChanged(nameof(MacroColor));
            }
        }
        
        public bool TriggerOnStartup => SelectedMacro?.TriggerOnStartup ?? false;
        
        /// <summary>
        /// Each command property builds a new RelayCommand on every read. The copy, cut, duplicate
        /// and delete commands can run only while SelectedMacros is not empty.
        /// </summary>
        public ICommand AddMacroCommand => new RelayCommand(OnAddMacroCommand);
        
        public ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => SelectedMacros.Any());
        
        public ICommand CutCommand => new RelayCommand(OnCutCommand, () => SelectedMacros.Any());
        
        /// <summary>
        /// Paste is enabled only when the clipboard helper reports content that can be pasted as
        /// IMacro items.
        /// </summary>
        public ICommand PasteCommand => new RelayCommand(OnPasteCommand, () => ClipboardManagerHelper.CanPasteIntoCollection<IMacro>());
        
        public ICommand DuplicateCommand => new RelayCommand(OnDuplicateMacroCommand, () => SelectedMacros.Any());
        
        public ICommand DeleteCommand => new RelayCommand(OnDeleteMacroCommand, () => SelectedMacros.Any());
        
        public ICommand<IMacroItemVM> TriggerMacroCommand => new RelayCommand<IMacroItemVM>(OnTriggerMacroCommand, i => i != null);
        
        public ICommand<MacroDropParameter> DropActionCommand => new RelayCommand<MacroDropParameter>(OnDropActionCommand);
        
        public ICommand<FrameworkElement> UpdateDialogPlacementCommand => new RelayCommand<FrameworkElement>(OnUpdateDialogPlacementCommand);
        
        public ICommand TriggerOnStartupCommand => new RelayCommand(() => InvokeTriggerOnStartup?.Invoke());

        public ICommand ChangeIconCommand => new RelayCommand(OnChangeIconCommand);

        public ICommand<ImageType> SelectIconCommand => new RelayCommand<ImageType>(OnSelectIconCommand);

        public ICommand MoveMacroGroupCommand => new RelayCommand(OnMoveMacroGroupCommand);

        public ICommand AddMacroToGroupCommand => new RelayCommand(OnAddMacroToGroupCommand);

        public ICommand<IEnumerable<IMacroItemVM>> RemoveMacrosCommand =>
            new RelayCommand<IEnumerable<IMacroItemVM>>(v => MacroGroup.RemoveMacros(v.Select(m => m.Macro)));

        /// <summary>
        /// Appends at MacroGroup.Count, so added macros always go to the end of the group.
        /// </summary>
        public ICommand<IEnumerable<IMacroItemVM>> AddMacrosCommand =>
            new RelayCommand<IEnumerable<IMacroItemVM>>(v => MacroGroup.InsertMacros(v.Select(m => m.Macro), MacroGroup.Count));

        public event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;

        public event Action<FrameworkElement> UpdateDialogPlacement;

        public event Action InvokeTriggerOnStartup;

        public event Action<IMacroItemVM> NewMacroAdded;

        public MacroGroupVM(MacroGroup macroGroup, IMacroGroupCollectionVM parent, ICoreManager manager, IDownloadManager downloadManager, IProPresenterResourceService resourceService, IOutputService outputService, IFileSelectorService fileSelectorService, IRemoteFileLoader remoteFileLoader, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, IImportProcessFactory importProcessFactory, IUiScheduler uiScheduler, IApp app, ITriggeringFactory triggeringFactory, IMacroPrompt prompt, ICustomIconProvider customIconProvider)
        {
            // An empty filter makes the predicate pass every item.
            _filterText = string.Empty;
            SelectedMacros = new ObservableCollection<IMacroItemVM>();

            this.MacroGroup = macroGroup;
            this.Parent = parent;
            _sourceMacros = new MacroItemVMDragDropPairedCollection(this, overlayVMFactory);
            // Any change to the paired collection is reported as a change of SourceMacros itself.
            _sourceMacros.CollectionChanged += (sender, args) => OnPropertyChanged(nameof(SourceMacros));
            _fileSelectorService = fileSelectorService;
            _customIconProvider = customIconProvider;
            // The match is a case-insensitive substring match. For example, filter "TRO" becomes
            // "tro", and the name "Intro" becomes "intro", which contains it, so the item is
            // shown.
            _filteredMacros = new FilteredObservableCollection<IMacroItemVM>(_sourceMacros,
                m => string.IsNullOrEmpty(FilterText) || m.Name.ToLowerInvariant().Contains(FilterText.ToLowerInvariant()));
            this._manager = manager;
            _service = triggeringFactory.Create(TriggerSource.Macro);
            _prompt = prompt;
            ActionsMenuVM = new ActionsMenuVM(downloadManager, resourceService, outputService, this, fileSelectorService, remoteFileLoader, importProcessFactory, uiScheduler, app);
            // Adds ContextMenuTarget as the placement element when forwarding the menu's dialog
            // request.
            ActionsMenuVM.ShowActionDialog += (a, i, c) => ShowActionDialog?.Invoke(ContextMenuTarget, a, i, c);

            // On every change, clears IsSelected on all source items and then sets it on the
            // selected ones. It then rebuilds the actions menu's selection from the selected
            // macros in one AddRange call.
            SelectedMacros.CollectionChanged += (sender, args) =>
            {
                SourceMacros.Where(m => m.IsSelected).ForEach(m => m.IsSelected = false);
                SelectedMacros.Where(m => !m.IsSelected).ForEach(m => m.IsSelected = true);

                ActionsMenuVM.SelectedItems.Clear();
                ActionsMenuVM.SelectedItems.AddRange(SelectedMacros.Select(i => i.Macro).ToArray(), true);
            };

            var macroMediaActionRepositoryProvider = new MacroMediaActionRepositoryProvider();
            var macroActionRepositoryProvider = new MacroActionRepositoryProvider();
            // Media actions use the media repository provider, while playlist and other actions
            // share the general provider.
            _dropOperation = new ActionDropOperation(new MediaActionHandler(macroMediaActionRepositoryProvider), new PlaylistActionHandler(macroActionRepositoryProvider), new ActionHandler(macroActionRepositoryProvider), app);

            // Registers Name and TriggerOnStartup as linked values. RaiseLinkedValues, hooked to
            // the group here and to the selected item in SelectedMacro, uses these links to
            // re-raise them on this view model.
            this.LinkProperties(nameof(this.TriggerOnStartup), nameof(this.TriggerOnStartup));
            this.LinkProperties(nameof(this.Name), nameof(this.Name));
            this.MacroGroup.PropertyChanged += this.RaiseLinkedValues;
        }

        /// <summary>
        /// Builds a MacroItemVM for each macro of the group and handles drops that come from
        /// another group.
        /// </summary>
        private class MacroItemVMDragDropPairedCollection : DragDropPairedCollection<ProPresenterMacro, IMacroItemVM>
        {
            private readonly IMacroGroupVM _macroGroupVM;

            public MacroItemVMDragDropPairedCollection(MacroGroupVM macroGroupVM, IMediaCueThumbnailOverlayVMFactory overlayVMFactory)
                : base(macroGroupVM.MacroGroup, m => new MacroItemVM(m, macroGroupVM, overlayVMFactory, null, null))
            {
                _macroGroupVM = macroGroupVM;
            }

            /// <summary>
            /// An empty drop does nothing. The source group is read from the first item only, so
            /// all dropped items are treated as coming from that group.
            /// </summary>
            public override void DroppedInto(IEnumerable<IMacroItemVM> items, int index, bool isCopy)
            {
                if (items.Any())
                {
                    var originalGroup = items.First().Parent;
                    // When the group differs, the macros are removed from their old group and
                    // inserted into this one at index, which is a move. Same-group drops are left
                    // to the base class.
                    if (_macroGroupVM != originalGroup)
                    {
                        // The macro group of dragged items has changed, transfer between macro groups.
                        originalGroup.MacroGroup.RemoveMacros(items.Select(m => m.Macro));
                        _macroGroupVM.MacroGroup.InsertMacros(items.Select(m => m.Macro), index);
                        return;
                    }

                    base.DroppedInto(items, index, isCopy);
                }
            }
        }

        private void OnAddMacroCommand()
        {
            // Set before the macro is added so the new item's view can open in rename mode.
            RenameNextItem = true;
            MacroGroup.AddMacro();
            // The newly added item is taken to be the last entry of SourceMacros and is passed to
            // NewMacroAdded.
            var newItemVM = SourceMacros.LastOrDefault();
            NewMacroAdded?.Invoke(newItemVM);

            MacrosCreateEvent.Publish();
        }

        private void OnChangeIconCommand()
        {
            // Opens the icon popup that matches the parent's list or grid layout. It expects
            // SelectedMacro to be set.
            if (Parent.ListOrGrid == PanelViewType.List)
                SelectedMacro.IsListIconPopUpOpen = true;
            else
                SelectedMacro.IsGridIconPopUpOpen = true;
        }

        private void OnSelectIconCommand(ImageType imageType)
        {
            // Both popups are closed whichever one was open.
            SelectedMacro.IsListIconPopUpOpen = SelectedMacro.IsGridIconPopUpOpen = false;

            // A custom icon needs a file from the user. Any built-in type is applied to every
            // selected macro, and its stored custom Icon is cleared.
            if (imageType == ImageType.CustomIcon)
                ImportCustomIcon();
            else
                this.SelectedMacros.ForEach(m =>
                {
                    m.ImageType = imageType;
                    m.Macro.Icon = null;
                });
        }

        private void ImportCustomIcon()
        {
            // Nothing changes if the file dialog is cancelled or the provider cannot load an icon
            // from the file. On success, the one icon object is assigned to every selected macro.
            if (_fileSelectorService.SelectFile(out string fileName, FileFilters.ImageOnlyFilter))
            {
                if (_customIconProvider.TryGetIcon(out var customIcon, fileName))
                    this.SelectedMacros.ForEach(m =>
                    {
                        m.Macro.Icon = customIcon;
                        m.ImageType = ImageType.CustomIcon;
                    });
            }
        }
        
        private void OnCopyCommand()
        {
            // Sorts by position in the group so the clipboard keeps group order, not selection
            // order. For example, selecting C (index 2) and then A (index 0) copies A, C.
            var items = SelectedMacros.Select(m => (IMacro)m.Macro).ToArray().OrderBy(s => MacroGroup.IndexOf(s)).ToArray();
            if (items.Any())
            {
                ClipboardManagerHelper.CopyFromCollection(items);
            }
        }

        private void OnCutCommand()
        {
            // The copy must run before the delete, which empties SelectedMacros.
            OnCopyCommand();
            OnDeleteMacroCommand();
        }

        private void OnPasteCommand()
        {
            // Pastes into the group that the parent marks as selected, not necessarily this one.
            var macroGroupVM = Parent.SelectedMacroGroup;
            var group = macroGroupVM.MacroGroup;
            var selectedMacros = macroGroupVM.SelectedMacros.Select(m => m.Macro).ToArray();
            // Inserts after the last selected macro, or at the end when none is selected. Selected
            // indices 1 and 4 give index 5, and an empty selection in a 6-macro group gives 6.
            var index = selectedMacros.Any() ? selectedMacros.Max(m => group.IndexOf(m)) + 1 : group.Count;
            var pastedMacros = group.PasteIntoCollection<MacroGroup, IMacro>(index);
            // Replaces the target's selection with the items of this view model's SourceMacros
            // whose macro was among those pasted.
            macroGroupVM.SelectedMacros.Clear();
            macroGroupVM.SelectedMacros.AddRange(this.SourceMacros.Where(m => pastedMacros.Contains(m.Macro)), true);
        }

        private void OnDuplicateMacroCommand()
        {
            // Goes through the clipboard, so duplicating replaces whatever was copied before.
            OnCopyCommand();
            OnPasteCommand();
        }

        private void OnMoveMacroGroupCommand()
        {
            if (Parent.SelectedMacroGroup.SelectedMacros.Any())
            {
                // ToArray takes a snapshot before macros are removed. Each macro is then removed
                // from the selected group and appended here, in selection order.
                foreach (var t in Parent.SelectedMacroGroup.SelectedMacros.Select(m => m.Macro).ToArray())
                {
                    Parent.SelectedMacroGroup.MacroGroup.RemoveMacro(t);
                    MacroGroup.AddMacro(t);
                }
            }

            // The source group's selection is cleared even when nothing was moved.
            Parent.SelectedMacroGroup.SelectedMacros.Clear();
        }

        private void OnAddMacroToGroupCommand()
        {
            var macroGroupVM = Parent.SelectedMacroGroup;
            // Needs both a non-empty selection and a focused SelectedMacro in the parent's
            // selected group.
            if (!macroGroupVM.SelectedMacros.Any() || macroGroupVM.SelectedMacro == null)
            {
                return;
            }

            // Clones each selected macro and keeps only clones of type ProPresenterMacro. The
            // originals stay in their group, so this copies rather than moves.
            var macroToAdd = macroGroupVM.SelectedMacros.Select(a => (a.Macro as IMacro).Clone()).OfType<ProPresenterMacro>();
            foreach (var t in macroToAdd)
            {
                MacroGroup.AddMacro(t);
            }

            macroGroupVM.SelectedMacros.Clear();
        }
     
        private void OnDeleteMacroCommand()
        {
            // The macro list is taken before SelectedMacros is cleared, because clearing it
            // empties the source of the list.
            this.MacroGroup.RemoveMacros(this.SelectedMacros.Select(m => m.Macro).ToArray());
            this.SelectedMacros.Clear();
            MacrosDeleteEvent.Publish();
            // When the filter no longer matches anything after the delete, it is reset so the list
            // does not show as empty.
            if (!string.IsNullOrEmpty(FilterText) && !FilteredMacros.Any())
            {
                FilterText = string.Empty;
            }
        }

        private void OnTriggerMacroCommand(IMacroItemVM itemVM)
        {    
            // The selection is dropped before the macro fires, so the actions menu no longer
            // points at the triggered macro.
            SelectedMacro = null;
            this.SelectedMacros.Clear();
            _service.TriggerMacro(itemVM.Macro);
            MacrosTriggerEvent.Publish();
        }

        /// <summary>
        /// A null action returns null. Each selected macro gets its own clone, and the clone added
        /// to the last selected macro is returned for editing, or null if nothing is selected.
        /// </summary>
        IAction IAddActionInteractor.Execute(IAction action)
        {
            if (action == null)
              return null;

            IAction actionToEdit = null;
            this.SelectedMacros.ForEach(m =>
            {
                var clonedAction = action.Clone();
                m.Macro.AddAction(clonedAction);
                actionToEdit = clonedAction;
            });
            return actionToEdit;
        }

        private void OnDropActionCommand(MacroDropParameter parameter) 
        {
            var dropBefore = parameter.DropBefore;
            var dropOutside = parameter.DropOutside;
            ProPresenterMacro targetMacro = null;
            // The drop target is the macro behind the element under the pointer, if there is one.
            if (parameter.Target?.DataContext is IMacroItemVM macroItemVM)
            {
                targetMacro = macroItemVM.Macro;
            }

            // Without a target macro, a drop cannot land outside one, so the flag is forced off.
            if (targetMacro == null)
            {
                dropOutside = false;
            }

            // Starts as the target macro. Branches that pass out target may replace it with the
            // repository that received the action, which the dialog then edits.
            IActionRepository target = targetMacro;
            IAction droppedAction = null;
            // The branches are tried in order, and the first type that every dropped item matches
            // wins. Only branches that assign droppedAction can lead to the dialog.
            if (parameter.DroppedItems.AllOf<MediaCue>())
            {
                // Images/Movies/Audios dropped from the Media Library tab
                _dropOperation.Execute(parameter.DroppedItems.Cast<MediaCue>(), MacroGroup, targetMacro, dropBefore, dropOutside, atIndexWithoutInsert: true);
            }
            else if (parameter.DroppedItems.AllOf<ClearType>())
            {
                // A clear option dropped from the Surface Clear Button
                _dropOperation.Execute(parameter.DroppedItems.Cast<ClearType>().Select(c => c.ToAction()), MacroGroup, targetMacro, dropBefore, dropOutside);
            }
            else if (parameter.DroppedItems.AllOf<ActionType>())
            {
                // Templates dragged from the Actions menu
                droppedAction = _dropOperation.Execute(parameter.DroppedItems.Cast<ActionType>().Select(a => ActionFactory.ConstructAction(a, null)), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<MediaType>())
            {
                // Graphic Elements dragged from the Actions menu
                droppedAction = _dropOperation.Execute(parameter.DroppedItems.Cast<MediaType>().FirstOrDefault(), MacroGroup, targetMacro, dropBefore, dropOutside, out _);
            }
            else if (parameter.DroppedItems.AllOf<FileInfo>())
            {
                // Files dragged from Finder/Explorer
                _dropOperation.Execute(parameter.DroppedItems.Cast<FileInfo>(), MacroGroup, targetMacro, dropBefore, dropOutside);
            }
            else if (parameter.DroppedItems.AllOf<IPlaylist<MediaCue>>())
            {
                // Playlist dropped from the Media tab's right panel
                droppedAction = _dropOperation.Execute(parameter.DroppedItems.Cast<IPlaylist<MediaCue>>(), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<ScreenArrangementBase>())
            {
                // Layouts from the Surfaces tab on the "Go To Layout" action
                var actions = parameter.DroppedItems.Cast<ScreenArrangementBase>().Select(s => s.ToAction()).OfType<StageAction>().ToArray();
                // Only assignments that already carry a layout are rewritten. Each one takes the
                // ID and name of the layout that the current output configuration maps to the same
                // screen ID.
                var assignments = actions.SelectMany(a => a.ScreenAssignments).Where(a => a.Layout != null);
                foreach (var assignment in assignments)
                {
                    var layout = _manager.OutputConfiguration.StageScreenLayoutMap
                        .FirstOrDefault(kp => kp.Key.ID == assignment.Screen.ID);

                    assignment.Layout = new Identifier(layout.Value.ID, layout.Value.Name);
                }

                droppedAction = _dropOperation.Execute(actions, MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<ITimerVM>())
            {
                // Timer dropped from the Media tab
                droppedAction = _dropOperation.Execute(parameter.DroppedItems.Cast<ITimerVM>().Select(t => new TimerAction(t.ID)), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<Message>())
            {
                // Messages dropped from the Messages tab
                droppedAction = _dropOperation.Execute(parameter.DroppedItems.Cast<Message>().Select(m => m.ToAction()), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<IPropCue>())
            {
                // Props dropped from the Media tab
                _dropOperation.Execute(parameter.DroppedItems.Cast<IPropCue>().Select(s => s.ToAction()), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<IMacroItemVM>())
            {
                // Macros
                _dropOperation.Execute(parameter.DroppedItems.Cast<IMacroItemVM>().Select(vm => vm.Macro.ToAction()), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<ActionBase>())
            {
                // Actions
                _dropOperation.Execute(parameter.DroppedItems.Cast<IAction>().CloneItems(), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<IClearGroupItemVM>())
            {
                // Clear Items from ClearGroup
                _dropOperation.Execute(parameter.DroppedItems.Cast<IClearGroupItemVM>().Select(vm => vm.Item.ToAction()), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }
            else if (parameter.DroppedItems.AllOf<IPropCueVMInternal>())
            {
                // Props
                _dropOperation.Execute(parameter.DroppedItems.Cast<IPropCueVMInternal>().Select(vm => vm.Source.ToAction()), MacroGroup, targetMacro, dropBefore, dropOutside, out target);
            }

            // The dialog opens only when an action came back and that action allows a dialog for
            // the dropped action and media types.
            if (droppedAction != null && droppedAction.CanShowDialogOnDrop(parameter.DroppedItems.OfType<ActionType>(), parameter.DroppedItems.OfType<MediaType>()))
            {
                OnShowDialog(parameter.Target, droppedAction, target);
            }
        }

        private void OnShowDialog(FrameworkElement placement, IAction action, IActionRepository target)
        {
            // Passes the selected macros as the repositories the dialog may also apply to, with
            // the placement element and the target repository.
            ShowActionDialog?.Invoke(placement, action, target, SelectedMacros.Select(m => m.Macro));
        }

        private void OnUpdateDialogPlacementCommand(FrameworkElement placement)
        {
            // Forwards the element so listeners can move an open dialog to it.
            UpdateDialogPlacement?.Invoke(placement);
        }
    }
}
