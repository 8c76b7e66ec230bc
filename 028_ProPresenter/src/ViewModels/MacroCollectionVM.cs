/*
 * Presents the macro collection as a list of item view models and turns user actions on that list
 * into changes to the collection. It handles adding, copying, cutting, pasting, duplicating,
 * deleting and triggering macros, the trigger-on-startup flag, and drops of many item kinds, which
 * it converts to actions. Selection is the shared state: SelectedMacros is mirrored into the
 * actions menu's SelectedItems, and SelectedMacro drives the menu's single item and the derived
 * MacroColor and TriggerOnStartup values. Trigger start and completion events from the core
 * manager set IsTriggering on the item whose macro has the same ID. Drops go through one
 * ActionDropOperation and may end by raising ShowActionDialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Downloads;
using Pro.Common.Dispatcher;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.Localization;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Props;
using ProPresenter.UI;
using ProPresenter.UI.Macros;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.MacroGroups;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.ViewModels.ActionsMenu;
using ProPresenter.ViewModels.Props;
using MacroCollection = ProPresenter.DO.Macros.MacroCollection;

using ProPresenter.ViewModels.Actions;
namespace ProPresenter.ViewModels
{
    /// <summary>
    /// Also serves as the IAddActionInteractor handed to the actions menu, so actions chosen there
    /// are added to every selected macro.
    /// </summary>
    public class MacroCollectionVM : LinkedNotifyPropertyChangedBase, IMacroCollectionVM, IAddActionInteractor
    {
        #region Data

        /// <summary>
        /// Built in the constructor from MacroCollection, with one MacroItemVM per macro; the
        /// Macros property exposes it read-only.
        /// </summary>
        private readonly DragDropPairedCollection<ProPresenterMacro, IMacroItemVM> _macros;
        private readonly ICoreManager _manager;
        private readonly ITriggering _service;

        private MacroCollection MacroCollection { get; }

        public FrameworkElement ContextMenuTarget { get; set; }
        public IActionsMenuVM ActionsMenuVM { get; }
        public INotifyEnumerableChanged<IMacroItemVM> Macros => _macros;

        private IMacroItemVM _activeItem;
        public IMacroItemVM ActiveMacro
        {
            get => _activeItem;
            set => SetValue(nameof(ActiveMacro), ref _activeItem, value);
        }

        private IMacroItemVM _selectedItem;
        public IMacroItemVM SelectedMacro
        {
            get => _selectedItem;
            // The callback receives the new item, passes its macro (or null) to the actions menu,
            // and raises change notifications for MacroColor and TriggerOnStartup, because both
            // are computed from SelectedMacro and have no backing field.
            set => SetValue(nameof(SelectedMacro), ref _selectedItem, value,
                (_, n) =>
                {
                    ActionsMenuVM.SelectedItem = n?.Macro;
                    OnPropertyChanged(nameof(MacroColor));
                    OnPropertyChanged(nameof(TriggerOnStartup));
                });
        }

        public ObservableCollection<IMacroItemVM> SelectedMacros { get; } = new ObservableCollection<IMacroItemVM>();

        private bool _renameNextItem;
        public bool RenameNextItem
        {
            get => _renameNextItem;
            set => SetValue(nameof(RenameNextItem), ref _renameNextItem, value);
        }

        /// <summary>
        /// Reads the colour of the single SelectedMacro but writes it to every macro in
        /// SelectedMacros, so a multi-selection is recoloured at once; with nothing selected it
        /// reads as transparent.
        /// </summary>
        public Color MacroColor
        {
            get => SelectedMacro?.Color ?? Colors.Transparent;
            set
            {
                SelectedMacros.ForEach(m => m.Color = value);
                OnPropertyChanged(nameof(MacroColor));
            }
        }

        /// <summary>
        /// Read-only; it is refreshed only by the SelectedMacro setter and by
        /// OnTriggerOnStartupCommand raising its notification.
        /// </summary>
        public bool TriggerOnStartup => SelectedMacro?.TriggerOnStartup ?? false;
        #endregion

        #region Commands
        /// <summary>
        /// Each command property creates a new RelayCommand on every read; copy, cut, duplicate and
        /// delete can execute only while at least one macro is selected.
        /// </summary>
        public ICommand AddMacroCommand => new RelayCommand(OnAddMacroCommand);
        public ICommand CopyCommand => new RelayCommand(OnCopyCommand, () => SelectedMacros.Any());
        public ICommand CutCommand => new RelayCommand(OnCutCommand, () => SelectedMacros.Any());
        public ICommand PasteCommand => new RelayCommand(OnPasteCommand, () => ClipboardManagerHelper.CanPasteIntoCollection<IMacro>());
        public ICommand DuplicateMacroCommand => new RelayCommand(OnDuplicateMacroCommand, () => SelectedMacros.Any());
        public ICommand DeleteMacroCommand => new RelayCommand(OnDeleteMacroCommand, () => SelectedMacros.Any());
        /// <summary>
        /// Raises StackChanged with the collection's undo stack so whoever listens can route undo
        /// to this list while it has focus.
        /// </summary>
        public ICommand GotFocusCommand => new RelayCommand(() => StackChanged?.Invoke(MacroCollection.UndoStack));

        /// <summary>
        /// Cannot execute with a null item, so OnTriggerMacroCommand can read itemVM.Macro without
        /// a check.
        /// </summary>
        public ICommand<IMacroItemVM> TriggerMacroCommand => new RelayCommand<IMacroItemVM>(OnTriggerMacroCommand, m => m != null);
        public ICommand<MacroDropParameter> DropActionCommand => new RelayCommand<MacroDropParameter>(OnDropActionCommand);
        public ICommand<FrameworkElement> UpdateDialogPlacementCommand => new RelayCommand<FrameworkElement>(OnUpdateDialogPlacementCommand);
        public ICommand TriggerOnStartupCommand => new RelayCommand(OnTriggerOnStartupCommand);
        #endregion

        #region Events
        public event Action<UndoStack> StackChanged;
        public event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>> ShowActionDialog;
        public event Action<FrameworkElement> UpdateDialogPlacement;
        #endregion

        public MacroCollectionVM(ICoreManager manager, IDownloadManager downloadManager, IProPresenterResourceService resourceService, IOutputService outputService,
            IFileSelectorService fileSelectorService, IRemoteFileLoader remoteFileLoader, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, IImportProcessFactory importProcessFactory, IUiScheduler uiScheduler, IApp app, ITriggeringFactory triggeringFactory)
        {
            // Must be assigned before _macros, which is built from it on the next line.
            MacroCollection = resourceService.Macros;
            _macros = new DragDropPairedCollection<ProPresenterMacro, IMacroItemVM>(MacroCollection, m => new MacroItemVM(m, overlayVMFactory));
            _manager = manager;
            _service = triggeringFactory.Create(TriggerSource.Macro);
            ActionsMenuVM = new ActionsMenuVM(downloadManager, resourceService, outputService, this, fileSelectorService, remoteFileLoader, importProcessFactory, uiScheduler, app);
            // Forwards the menu's three-argument event and adds ContextMenuTarget as the placement
            // element.
            ActionsMenuVM.ShowActionDialog += (a, i, c) => ShowActionDialog?.Invoke(ContextMenuTarget, a, i, c);

            // Any change to the selection clears and refills the menu's SelectedItems, so it
            // always holds every selected macro in selection order.
            SelectedMacros.CollectionChanged += (s, e) =>
            {
                ActionsMenuVM.SelectedItems.Clear();
                ActionsMenuVM.SelectedItems.AddRange(SelectedMacros.Select(i => i.Macro).ToArray());
            };
            var mediaProvider = new MacroMediaActionRepositoryProvider();
            var macroProvider = new MacroActionRepositoryProvider();
            // The playlist and action handlers share one MacroActionRepositoryProvider.
            _dropOperation = new ActionDropOperation(new MediaActionHandler(mediaProvider, null), new PlaylistActionHandler(macroProvider), new ActionHandler(macroProvider), app);

            // With a null manager the trigger events are not subscribed and no item's IsTriggering
            // is ever changed.
            if (manager != null)
            {
                manager.MacroTriggerStarted += Manager_MacroTriggerStarted;
                manager.MacroTriggerCompleted += Manager_MacroTriggerCompleted;
            }
        }

        #region Private Members
        private void OnAddMacroCommand()
        {
            // Raised before the macro is added, so the flag is already set when the paired
            // collection produces the new item.
            RenameNextItem = true;
            MacroCollection.AddMacro();

            MacrosCreateEvent.Publish();
        }

        private void OnCopyCommand()
        {
            // Sorted by position in the collection, so the clipboard follows list order, not
            // selection order: selecting the macro at index 2 and then the one at index 0 copies
            // index 0 first.
            var items = SelectedMacros.Select(m => (IMacro)m.Macro)
                .ToArray().OrderBy(s => MacroCollection.IndexOf(s));

            if (items.Any())
                ClipboardManagerHelper.CopyFromCollection(items);
        }
        private void OnCutCommand()
        {
            // Copy must come first, because the delete clears SelectedMacros and a later copy
            // would find nothing.
            OnCopyCommand();
            OnDeleteMacroCommand();
        }
        private void OnPasteCommand()
        {
            var items = SelectedMacros.Select(m => m.Macro).ToArray();
            // Pastes right after the lowest selected macro in the list, or at the top when nothing
            // is selected: with macros at indices 1 and 4 selected, the insert index is 5.
            var insertIndex = items.Any() ? items.Max(m => MacroCollection.IndexOf(m)) + 1 : 0;
            var pastedMacros = ClipboardManagerHelper.PasteIntoCollection<MacroCollection, IMacro>(MacroCollection, insertIndex);
            // The selection is replaced by the item view models whose macros came back from the
            // paste, so the pasted macros end up selected.
            SelectedMacros.Clear();
            SelectedMacros.AddRange(Macros.Where(m => pastedMacros.Contains(m.Macro)));
        }
        private void OnDuplicateMacroCommand()
        {
            // SelectedMacro can be null while SelectedMacros is not empty, and the insert position
            // below depends on it.
            if (!SelectedMacros.Any() || SelectedMacro == null)
                return;
            // Clones every selected macro in selection order and keeps only the clones that are
            // ProPresenterMacro.
            var items = SelectedMacros.Select(a => a.Macro.Clone()).OfType<ProPresenterMacro>().ToArray();
            // Clones go one after another directly below SelectedMacro, not below the last
            // selected macro: with SelectedMacro at index 3 and two clones, they land at indices 4
            // and 5.
            var index = MacroCollection.IndexOf(SelectedMacro.Macro) + 1;
            foreach (var item in items)
			{
                MacroCollection.InsertMacro(item, index++);
			}
        }
        private void OnDeleteMacroCommand()
        {
            // Removes all selected macros in one call, then clears the selection so it holds no
            // item view models of removed macros.
            MacroCollection.RemoveMacros(SelectedMacros.Select(m => m.Macro).ToArray());
            SelectedMacros.Clear();
            MacrosDeleteEvent.Publish();
        }
        private void OnTriggerMacroCommand(IMacroItemVM itemVM)
        {
            // The selection is cleared before the macro is triggered, so clicking to trigger
            // leaves no macro selected.
            SelectedMacro = null;
            SelectedMacros.Clear();
            _service.TriggerMacro(itemVM.Macro);
            MacrosTriggerEvent.Publish();
        }
        private void Manager_MacroTriggerStarted(ProPresenterMacro macro)
        {
            // Matches by ID rather than by reference; a macro with no item in the list is ignored.
            // The completion handler below uses the same lookup.
            var item = Macros.FirstOrDefault(m => m.Macro.ID == macro.ID);
            if (item != null)
            {
                item.IsTriggering = true;
            }
        }
        private void Manager_MacroTriggerCompleted(ProPresenterMacro macro)
        {
            var item = Macros.FirstOrDefault(m => m.Macro.ID == macro.ID);
            if (item != null)
            {
                item.IsTriggering = false;
            }
        }

        /// <summary>
        /// A null action is returned as is. Otherwise each selected macro gets its own clone, and
        /// the clone added to the last selected macro is returned; with an empty selection nothing
        /// is added and null is returned.
        /// </summary>
        IAction IAddActionInteractor.Execute(IAction action)
        {
            if (action == null)
            {
                return action;
            }

            IAction actionToEdit = null;
            SelectedMacros.ForEach(m =>
            {
                var cloned = action.Clone();
                m.Macro.AddAction(cloned);
                actionToEdit = cloned;
            });
            return actionToEdit;
        }

        private readonly ActionDropOperation _dropOperation;
        #endregion


        #region Drop logic

        private void OnDropActionCommand(MacroDropParameter parameter)
        {
            // The target macro comes from the DataContext of the element dropped on; without one,
            // dropOutside is forced to false.
            var dropBefore = parameter.DropBefore;
            var dropOutside = parameter.DropOutside;
            ProPresenterMacro targetMacro = null;
            if (parameter.Target?.DataContext is IMacroItemVM itemVM)
            {
                targetMacro = itemVM.Macro;
            }

            if (targetMacro == null)
            {
                dropOutside = false;
            }

            // Starts as the target macro; branches that pass out targetRepo overwrite it, while
            // the media-type and playlist branches write to a local repo, so targetRepo stays the
            // target macro for their dialog.
            IActionRepository targetRepo = targetMacro;

            IAction actionForDialog = null;
            // Branches are tried in order and only the first whose AllOf check passes runs; when
            // none passes nothing is dropped and no dialog is shown.
            if (parameter.DroppedItems.AllOf<MediaCue>())
            {
                _dropOperation.Execute(parameter.DroppedItems.Cast<MediaCue>(), MacroCollection, targetMacro, dropBefore, dropOutside);
            }
            else if (parameter.DroppedItems.AllOf<ClearType>())
            {
                // dropping clear actions
                _dropOperation.Execute(parameter.DroppedItems.Cast<ClearType>().Select(c => c.ToAction()), MacroCollection, targetMacro, dropBefore, dropOutside);
            }
            else if (parameter.DroppedItems.AllOf<ActionType>())
            {
                // creating and dropping new action
                actionForDialog = _dropOperation.Execute(parameter.DroppedItems.Cast<ActionType>()
                    .Select(a => ActionFactory.ConstructAction(a)), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<MediaType>())
            {
                // creating and dropping new media cue
                actionForDialog = _dropOperation.Execute(parameter.DroppedItems.Cast<MediaType>().FirstOrDefault(), MacroCollection, targetMacro, dropBefore, dropOutside, out var repo);
            }
            else if (parameter.DroppedItems.AllOf<FileInfo>())
            {
                // dropping files
                _dropOperation.Execute(parameter.DroppedItems.Cast<FileInfo>(), MacroCollection, targetMacro, dropBefore, dropOutside);
            }
            else if (parameter.DroppedItems.AllOf<IPlaylist<MediaCue>>())
            {
                // dropping media playlists
                actionForDialog = _dropOperation.Execute(parameter.DroppedItems.Cast<IPlaylist<MediaCue>>(), MacroCollection, targetMacro, dropBefore, dropOutside, out var repo);
            }
            else if (parameter.DroppedItems.AllOf<ScreenArrangementBase>())
            {
                // screen layouts
                var actions = parameter.DroppedItems.Cast<ScreenArrangementBase>().Select(s => s.ToAction()).OfType<StageAction>().ToArray();
                // Only screen assignments that already have a layout are changed; each takes the
                // layout mapped to the screen with the same ID in the stage screen layout map.
                foreach (var assignment in actions.SelectMany(a => a.ScreenAssignments).Where(a => a.Layout != null))
                {
                    // FirstOrDefault on the layout map yields a default pair when no screen
                    // matches; such an assignment keeps its layout.
                    var slideShowLayout = _manager.OutputConfiguration.StageScreenLayoutMap.FirstOrDefault(kp => kp.Key.ID == assignment.Screen.ID);
                    if (slideShowLayout.Value is null) continue;
                    assignment.Layout = new Identifier(slideShowLayout.Value.ID, slideShowLayout.Value.Name);
                }
                actionForDialog = _dropOperation.Execute(actions, MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<ITimerVM>())
            {
                // timers
                actionForDialog = _dropOperation.Execute(parameter.DroppedItems.Cast<ITimerVM>().Select(t => new TimerAction(t.ID)), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<Message>())
            {
                // Messages are converted with ToAction; like the action, media-type, playlist,
                // screen and timer branches, this one sets actionForDialog.
                actionForDialog = _dropOperation.Execute(parameter.DroppedItems.Cast<Message>().Select(m => m.ToAction()), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IPropCue>())
            {
                // prop
                _dropOperation.Execute(parameter.DroppedItems.Cast<IPropCue>().Select(s => s.ToAction()), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IMacroItemVM>())
            {
                // macro
                _dropOperation.Execute(parameter.DroppedItems.Cast<IMacroItemVM>().Select(vm => vm.Macro.ToAction()), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<ActionBase>())
            {
                // existing actions from the group
                _dropOperation.Execute(parameter.DroppedItems.Cast<IAction>().CloneItems(), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IClearGroupItemVM>())
            {
                // Clear group items contribute the action of their underlying item; no dialog
                // follows.
                _dropOperation.Execute(parameter.DroppedItems.Cast<IClearGroupItemVM>().Select(vm => vm.Item.ToAction()), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }
            else if (parameter.DroppedItems.AllOf<IPropCueVMInternal>())
            {
                // Prop cue view models contribute the action of their Source.
                _dropOperation.Execute(parameter.DroppedItems.Cast<IPropCueVMInternal>().Select(vm => vm.Source.ToAction()), MacroCollection, targetMacro, dropBefore, dropOutside, out targetRepo);
            }

            // A dialog opens only for branches that set actionForDialog, and only if that action
            // allows it given the ActionType and MediaType items in the drop.
            if (actionForDialog != null && actionForDialog.CanShowDialogOnDrop(parameter.DroppedItems.OfType<ActionType>(), parameter.DroppedItems.OfType<MediaType>()))
            {
                OnShowDialog(parameter.Target, actionForDialog, targetRepo);
            }
        }

        private void OnShowDialog(FrameworkElement placement, IAction action, IActionRepository target)
        {
            // Passes all selected macros as the other repositories for the dialog.
            ShowActionDialog?.Invoke(placement, action, target, SelectedMacros.Select(m => m.Macro));
        }
        #endregion

        #region Command handlers
        private void OnUpdateDialogPlacementCommand(FrameworkElement placement)
        {
            UpdateDialogPlacement?.Invoke(placement);
        }

        private void OnTriggerOnStartupCommand()
        {
            // With no selected macro nothing changes, but TriggerOnStartup is still notified
            // below.
            var macro = SelectedMacro?.Macro;
            var oldValue = macro?.TriggerOnStartup ?? false;
            if (macro != null)
            {
                bool newValue;
                if (oldValue)
                {
                    // unchecking it
                    newValue = false;
                }
                else
                {
                    // If some other macro already has the flag, the user must confirm with OK; the
                    // warning names the current macro and the new one, and any other result
                    // returns without a notification.
                    var current = MacroCollection.FirstOrDefault(m => m.TriggerOnStartup);
                    if (current != null)
                    {
                        var message = LocalizedStrings.Get("MACROS_TRIGGER_ON_STARTUP_WARNING_message")
                                  + Environment.NewLine + Environment.NewLine
                                  + LocalizedStrings.Get("MACROS_TRIGGER_ON_STARTUP_WARNING_informative", current.Name, macro.Name);
                        var result = MessageDialogService.ShowDialog(LocalizedStrings.Get("UNDO_MACRO_TRIGGER_ON_STARTUP"), message,
                            DefaultButtons.Cancel | DefaultButtons.OK, DefaultButtons.OK);
                        if (result.HasValue && result.Value == DefaultButtons.OK)
                        {
                            newValue = true;
                        }
                        else
                        {
                            // we're out
                            return;
                        }
                    }
                    else
                    {
                        newValue = true;
                    }
                }
                // Applied through the collection rather than on the macro directly.
                MacroCollection.SetTriggerOnStartup(macro, newValue);
            }
            // TriggerOnStartup is computed, so its change has to be raised by hand.
            OnPropertyChanged(nameof(TriggerOnStartup));
        }
        #endregion

        /// <summary>
        /// Triggers the first macro in list order whose TriggerOnStartup is set; if none is set,
        /// nothing is triggered or published.
        /// </summary>
        public void TriggerStartupMacro()
        {
            var macro = Macros.FirstOrDefault(m => m.TriggerOnStartup);
            if (macro != null)
            {
                _service.TriggerMacro(macro.Macro);
                MacrosStartupEvent.Publish();
            }
        }
    }
}
