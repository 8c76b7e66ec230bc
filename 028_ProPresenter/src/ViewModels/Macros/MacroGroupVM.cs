/*
 * Presents one macro group for editing and triggering. Each ProPresenterMacro in the MacroGroup is
 * paired with an IMacroItemVM, and a name filter gives a second, filtered view of those items.
 * Selection is kept in two forms: a single SelectedMacro and a multi-item SelectedMacros list.
 * Changes to the list are pushed onto the items' IsSelected flags and mirrored into the actions
 * menu. Command properties route to private handlers that change the MacroGroup itself (add,
 * remove, clipboard copy and paste, move or clone between groups), and the item view models follow
 * through the paired collection. Dropped content of many kinds is turned into actions, passed to
 * an ActionDropOperation, and may raise ShowActionDialog so the new action can be edited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.HlsStream;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.UI;
using ProPresenter.UI.Macros;
using ProPresenter.UI.Utility;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Macros;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.ViewModels.Actions;
using ProPresenter.ViewModels.ActionsMenu;
using ProPresenter.ViewModels.Props;

namespace ProPresenter.ViewModels.Macros;

public class MacroGroupVM : LinkedNotifyPropertyChangedBase, IMacroGroupVM, IAddActionInteractor
{
	/// <summary>
	/// Item view models kept in step with MacroGroup by the paired collection. Most edits go to
	/// MacroGroup, not to this collection; the exception is drag-drop, which is handled by
	/// DroppedInto in the nested class.
	/// </summary>
	private readonly DragDropPairedCollection<ProPresenterMacro, IMacroItemVM> _sourceMacros;

	/// <summary>
	/// Filtered view over _sourceMacros using the FilterText predicate. It is refreshed when
	/// FilterText changes and re-evaluated when an item's Name changes.
	/// </summary>
	private readonly FilteredObservableCollection<IMacroItemVM> _filteredMacros;

	private readonly ICoreManager _manager;

	private readonly ITriggering _service;

	private readonly IMacroPrompt _prompt;

	/// <summary>
	/// Kept apart from the selection; neither selection property reads or changes it.
	/// </summary>
	private IMacroItemVM? _activeItem;

	private IMacroItemVM? _selectedItem;

	private string? _filterText;

	/// <summary>
	/// Set to true by OnAddMacroCommand before a macro is added; nothing in this class sets it back
	/// to false.
	/// </summary>
	private bool _renameNextItem;

	private readonly ActionDropOperation _dropOperation;

	private readonly IFileSelectorService _fileSelectorService;

	private readonly ICustomIconProvider _customIconProvider;

	private readonly IFileFilterProvider _fileFilterProvider;

	public IMacroGroupCollectionVM Parent { get; }

	public MacroGroup MacroGroup { get; }

	public string Name
	{
		get
		{
			return MacroGroup.Name;
		}
		// A blank or whitespace name is rejected and the old name is kept. PropertyChanged is
		// still raised in that case, so bindings read back the kept name instead of showing the
		// rejected text.
		set
		{
			if (MacroGroup.Name != value)
			{
				if (string.IsNullOrWhiteSpace(value))
				{
					_prompt.AlertEmptyGroupName();
				}
				else
				{
					MacroGroup.Name = value;
				}
				OnPropertyChanged("Name");
			}
		}
	}

	public FrameworkElement? ContextMenuTarget { get; set; }

	public IActionsMenuVM ActionsMenuVM { get; }

	public IDragDropNotifyEnumerableChanged<IMacroItemVM> SourceMacros => _sourceMacros;

	public INotifyEnumerableChanged<IMacroItemVM> FilteredMacros => _filteredMacros;

	public IMacroItemVM? ActiveMacro
	{
		get
		{
			return _activeItem;
		}
		set
		{
			SetValue("ActiveMacro", ref _activeItem, value);
		}
	}

	public IMacroItemVM? SelectedMacro
	{
		get
		{
			return _selectedItem;
		}
		set
		{
			// The callback receives the old and new items. It moves the PropertyChanged
			// subscription from the old item to the new one, so the linked values follow only the
			// current selection. TriggerOnStartup and MacroColor are raised explicitly because
			// both are read from whichever macro is selected.
			SetValue("SelectedMacro", ref _selectedItem, value, delegate(IMacroItemVM? o, IMacroItemVM? n)
			{
				if (o != null)
				{
					((INotifyPropertyChanged)o).PropertyChanged -= base.RaiseLinkedValues;
				}
				if (n != null)
				{
					((INotifyPropertyChanged)n).PropertyChanged += base.RaiseLinkedValues;
				}
				ActionsMenuVM.SelectedItem = n?.Macro;
				OnPropertyChanged("TriggerOnStartup");
				OnPropertyChanged("MacroColor");
			});
		}
	}

	/// <summary>
	/// Multi-selection used by most commands. It is separate from SelectedMacro, and its changes
	/// are handled by the CollectionChanged hook set up in the constructor.
	/// </summary>
	public ObservableCollection<IMacroItemVM> SelectedMacros { get; } = new ObservableCollection<IMacroItemVM>();

	public string? FilterText
	{
		get
		{
			return _filterText;
		}
		set
		{
			// The new value is stored before the refresh callback runs, so the filter predicate
			// sees the updated text.
			SetValue("FilterText", ref _filterText, value, _filteredMacros.Refresh);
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
			SetValue("RenameNextItem", ref _renameNextItem, value);
		}
	}

	public Color MacroColor
	{
		get
		{
			// Reads the color from SelectedMacro but writes it to every macro in SelectedMacros.
			// With nothing selected, the getter returns Transparent and the setter changes nothing
			// but still raises the notification.
			return SelectedMacro?.Color ?? Colors.Transparent;
		}
		set
		{
			SelectedMacros.ForEach(delegate(IMacroItemVM m)
			{
				m.Color = value;
			});
			OnPropertyChanged("MacroColor");
		}
	}

	public bool TriggerOnStartup => SelectedMacro?.TriggerOnStartup ?? false;

	public event Action<FrameworkElement, IAction, IActionRepository, IEnumerable<IActionRepository>>? ShowActionDialog;

	public event Action<FrameworkElement>? UpdateDialogPlacement;

	public event Action? InvokeTriggerOnStartup;

	public event Action<IMacroItemVM>? NewMacroAdded;

	public MacroGroupVM(MacroGroup macroGroup, IMacroGroupCollectionVM parent, ICoreManager manager, IFileSelectorService fileSelectorService, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, IApp app, ITriggeringFactory triggeringFactory, IMacroPrompt prompt, ICustomIconProvider customIconProvider, IActionValidator validator, IEventCalendar calendar, IActionsMenuVMFactory actionsMenuVMFactory, IImportProcessFactory importProcessFactory, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions, IUiDispatcher uiDispatcher, IFileFilterProvider fileFilterProvider, IFlagService flagService, IHlsStreamWindowProvider hlsStreamWindowProvider)
	{
		// Starting from an empty filter lets every macro pass until the user types.
		_filterText = string.Empty;
		MacroGroup = macroGroup;
		Parent = parent;
		// Built before _filteredMacros because the filtered collection wraps it.
		_sourceMacros = new MacroItemVMDragDropPairedCollection(this, overlayVMFactory, validator, calendar);
		_sourceMacros.CollectionChanged += delegate
		{
			OnPropertyChanged("SourceMacros");
		};
		_fileSelectorService = fileSelectorService;
		_customIconProvider = customIconProvider;
		_fileFilterProvider = fileFilterProvider;
		// Matching is a case-insensitive substring test on Name, using ToLowerInvariant on both
		// sides. For example, FilterText "Intro" matches "Pre-intro Loop". A null or empty
		// FilterText accepts every item. The "Name" entry lists the item property whose change
		// makes the filter re-check that item.
		_filteredMacros = new UpdatingFilteredObservableCollection<IMacroItemVM>((INotifyEnumerableChanged<IMacroItemVM>)(object)_sourceMacros, (IMacroItemVM m) => string.IsNullOrEmpty(FilterText) || m.Name.ToLowerInvariant().Contains(FilterText.ToLowerInvariant()), uiDispatcher, (IReadOnlyCollection<string>)(object)new string[1] { "Name" });
		_manager = manager;
		// The TriggerSource.Custom service used by OnTriggerMacroCommand to fire macros.
		_service = triggeringFactory.Create(TriggerSource.Custom);
		_prompt = prompt;
		ActionsMenuVM = actionsMenuVMFactory.Create(this);
		// Forwards the menu's dialog request, adding ContextMenuTarget as the placement.
		// ContextMenuTarget may still be null at this point.
		ActionsMenuVM.ShowActionDialog += delegate(IAction a, IActionRepository i, IEnumerable<IActionRepository> c)
		{
			this.ShowActionDialog?.Invoke(ContextMenuTarget, a, i, c);
		};
		// On every change, the selection flags are rebuilt in full rather than from the change
		// delta. All selected source items are cleared, then each member of SelectedMacros is
		// marked. For example, going from {A,B} to {B} clears A and B, then sets B again. The
		// actions menu's selection is then replaced with the same macros.
		SelectedMacros.CollectionChanged += delegate
		{
			SourceMacros.Where((IMacroItemVM m) => m.IsSelected).ForEach(delegate(IMacroItemVM m)
			{
				m.IsSelected = false;
			});
			SelectedMacros.Where((IMacroItemVM m) => !m.IsSelected).ForEach(delegate(IMacroItemVM m)
			{
				m.IsSelected = true;
			});
			ActionsMenuVM.SelectedItems.Clear();
			ActionsMenuVM.SelectedItems.AddRange(SelectedMacros.Select((IMacroItemVM i) => i.Macro).ToArray());
		};
		MacroMediaActionRepositoryProvider mediaActionRepositoryProvider = new MacroMediaActionRepositoryProvider();
		MacroActionRepositoryProvider actionRepositoryProvider = new MacroActionRepositoryProvider();
		// The playlist and generic action handlers share one MacroActionRepositoryProvider. The
		// media handler gets its own media provider.
		_dropOperation = new ActionDropOperation(new MediaActionHandler(mediaActionRepositoryProvider, null), new PlaylistActionHandler(actionRepositoryProvider), new ActionHandler(actionRepositoryProvider), app, importProcessFactory, factoryProvider.MediaFactory, transitionDescriptions, fileFilterProvider, flagService, hlsStreamWindowProvider);
		// These links are used by RaiseLinkedValues, which is hooked to MacroGroup's
		// PropertyChanged here and to the selected item's PropertyChanged in SelectedMacro.
		LinkProperties("TriggerOnStartup", "TriggerOnStartup");
		LinkProperties("Name", "Name");
		((ImmutableObservableCollection<ProPresenterMacro>)(object)MacroGroup).PropertyChanged += base.RaiseLinkedValues;
	}

	/// <summary>
	/// RenameNextItem is set first so it is already true when the new item view model appears. The
	/// new item is taken as the last entry of SourceMacros, which relies on AddMacro appending and
	/// the paired collection updating before this method continues.
	/// </summary>
	private void OnAddMacroCommand()
	{
		RenameNextItem = true;
		MacroGroup.AddMacro();
		IMacroItemVM arg = SourceMacros.LastOrDefault();
		if (arg != null)
		{
			this.NewMacroAdded?.Invoke(arg);
		}
		MacrosCreateEvent.Publish();
	}

	/// <summary>
	/// Opens the list or grid icon popup to match the parent's current layout. Throws when no macro
	/// is selected.
	/// </summary>
	private void OnChangeIconCommand()
	{
		ObjectExtensions.ThrowWhenNull(SelectedMacro, "SelectedMacro");
		if (Parent.ListOrGrid == PanelViewType.List)
		{
			SelectedMacro.IsListIconPopUpOpen = true;
		}
		else
		{
			SelectedMacro.IsGridIconPopUpOpen = true;
		}
	}

	/// <summary>
	/// Both popups are closed first. Custom hands off to a file picker. Any other type is applied
	/// to every selected macro, and any custom icon is cleared so it no longer overrides the chosen
	/// type.
	/// </summary>
	private void OnSelectIconCommand(ImageType imageType)
	{
		ObjectExtensions.ThrowWhenNull(SelectedMacro, "SelectedMacro");
		SelectedMacro.IsListIconPopUpOpen = SelectedMacro.IsGridIconPopUpOpen = false;
		if (imageType == ImageType.Custom)
		{
			ImportCustomIcon();
			return;
		}
		SelectedMacros.ForEach(delegate(IMacroItemVM m)
		{
			m.ImageType = imageType;
			((Macro)m.Macro).Icon = null;
		});
	}

	/// <summary>
	/// If the picker is cancelled or the image cannot be turned into an icon, nothing changes. On
	/// success, one BitmapSource instance is assigned to all selected macros.
	/// </summary>
	private void ImportCustomIcon()
	{
		BitmapSource icon;
		string imagePath;
		if (_fileSelectorService.SelectFile(out imagePath, FileFilters.ImageOnlyFilter) && _customIconProvider.TryGetIcon(out icon, imagePath))
		{
			SelectedMacros.ForEach(delegate(IMacroItemVM m)
			{
				((Macro)m.Macro).Icon = icon;
				m.ImageType = ImageType.Custom;
			});
		}
	}

	private void OnCopyCommand()
	{
		// Sorting by position in the group makes the clipboard order follow the group order, not
		// the order in which items were selected. For example, selecting C then A copies [A, C].
		IMacro[] macros = (from s in SelectedMacros.Select((IMacroItemVM m) => (IMacro)m.Macro).ToArray()
			orderby ((IEnumerable<IMacro>)MacroGroup).IndexOf(s)
			select s).ToArray();
		// With an empty selection, the clipboard is left untouched.
		if (macros.Any())
		{
			ClipboardManagerHelper.CopyFromCollection(macros);
		}
	}

	/// <summary>
	/// Copy must run before delete, because deleting clears SelectedMacros and would leave nothing
	/// to copy.
	/// </summary>
	private void OnCutCommand()
	{
		OnCopyCommand();
		OnDeleteMacroCommand();
	}

	/// <summary>
	/// Pastes into the parent's selected group, not necessarily this one, and throws if there is
	/// none.
	/// </summary>
	private void OnPasteCommand()
	{
		ObjectExtensions.ThrowWhenNull(Parent.SelectedMacroGroup, "Parent.SelectedMacroGroup");
		IMacroGroupVM selectedMacroGroup = Parent.SelectedMacroGroup;
		MacroGroup macroGroup = selectedMacroGroup.MacroGroup;
		Macro[] selectedMacros = (from m in selectedMacroGroup.SelectedMacros
			select (Macro)m.Macro).ToArray();
		// The insertion point is just after the highest-placed selected macro, or the end of the
		// group. For example, a selection at indexes 1 and 4 gives 5. With no selection in a
		// 3-macro group, it gives 3.
		int index = (selectedMacros.Any() ? (selectedMacros.Max((Macro m) => ((IEnumerable<Macro>)macroGroup).IndexOf(m)) + 1) : ((IEnumerable<ProPresenterMacro>)macroGroup).Count());
		IEnumerable<IMacro> pastedMacros = ClipboardManagerHelper.PasteIntoCollection<MacroGroup, IMacro>(macroGroup, index);
		selectedMacroGroup.SelectedMacros.Clear();
		// The selection is replaced with the pasted macros, looked up among this group's
		// SourceMacros.
		selectedMacroGroup.SelectedMacros.AddRange(SourceMacros.Where((IMacroItemVM m) => pastedMacros.Contains(m.Macro)));
	}

	/// <summary>
	/// Goes through the clipboard, so the clipboard then holds the duplicated macros. The copies
	/// land right after the current selection.
	/// </summary>
	private void OnDuplicateMacroCommand()
	{
		OnCopyCommand();
		OnPasteCommand();
	}

	/// <summary>
	/// Moves the selection of the parent's selected group into this group, appending at the end.
	/// </summary>
	private void OnMoveMacroGroupCommand()
	{
		ObjectExtensions.ThrowWhenNull(Parent.SelectedMacroGroup, "Parent.SelectedMacroGroup");
		if (Parent.SelectedMacroGroup.SelectedMacros.Any())
		{
			ProPresenterMacro[] macros = Parent.SelectedMacroGroup.SelectedMacros.Select((IMacroItemVM m) => m.Macro).ToArray();
			// Works on an macros snapshot, because removing macros changes the source selection
			// while looping. Macros keep their relative order as they are appended here.
			foreach (ProPresenterMacro proPresenterMacro in macros)
			{
				Parent.SelectedMacroGroup.MacroGroup.RemoveMacro(proPresenterMacro, true);
				MacroGroup.AddMacro(proPresenterMacro);
			}
		}
		// The source selection is cleared even when nothing was moved.
		Parent.SelectedMacroGroup.SelectedMacros.Clear();
	}

	/// <summary>
	/// Unlike the move command, this adds clones to this group; the source group keeps its
	/// originals.
	/// </summary>
	private void OnAddMacroToGroupCommand()
	{
		ObjectExtensions.ThrowWhenNull(Parent.SelectedMacroGroup, "Parent.SelectedMacroGroup");
		IMacroGroupVM selectedMacroGroup = Parent.SelectedMacroGroup;
		// Both a non-empty SelectedMacros and a non-null SelectedMacro are required.
		if (!selectedMacroGroup.SelectedMacros.Any() || selectedMacroGroup.SelectedMacro == null)
		{
			return;
		}
		// Clones that are not ProPresenterMacro are dropped by OfType.
		foreach (ProPresenterMacro item in selectedMacroGroup.SelectedMacros.Select((IMacroItemVM a) => ((Macro)a.Macro).Clone()).OfType<ProPresenterMacro>())
		{
			MacroGroup.AddMacro(item);
		}
		selectedMacroGroup.SelectedMacros.Clear();
	}

	/// <summary>
	/// Removes all selected macros at once, then clears the selection.
	/// </summary>
	private void OnDeleteMacroCommand()
	{
		MacroGroup.RemoveMacros(SelectedMacros.Select((IMacroItemVM m) => m.Macro).ToArray(), true);
		SelectedMacros.Clear();
		MacrosDeleteEvent.Publish();
		// If an active filter now hides every remaining macro, the filter is cleared so the list
		// does not stay empty.
		if (!string.IsNullOrEmpty(FilterText) && !FilteredMacros.Any())
		{
			FilterText = string.Empty;
		}
	}

	private void OnTriggerMacroCommand(IMacroItemVM itemVM)
	{
		// The selection is cleared before the macro is handed to the triggering service.
		SelectedMacro = null;
		SelectedMacros.Clear();
		_service.TriggerMacro(itemVM.Macro);
		MacrosTriggerEvent.Publish();
	}

	/// <summary>
	/// Adds a separate clone of the action to each selected macro. Returns the clone added to the
	/// last macro, or null when the action is null or nothing is selected.
	/// </summary>
	public IAction? Execute(IAction? action)
	{
		if (action == null)
		{
			return null;
		}
		IAction actionToEdit = null;
		SelectedMacros.ForEach(delegate(IMacroItemVM m)
		{
			IAction clone = action.Clone();
			((Macro)m.Macro).AddAction(clone, false);
			actionToEdit = clone;
		});
		return actionToEdit;
	}

	/// <summary>
	/// Chooses a branch by the first type that every dropped item matches, so the order of the
	/// checks decides mixed cases. Only branches that assign action can lead to the edit dialog
	/// below.
	/// </summary>
	private void OnDropActionCommand(MacroDropParameter parameter)
	{
		ObjectExtensions.ThrowWhenNull(parameter, "parameter");
		bool dropBefore = parameter.DropBefore;
		bool dropOutside = parameter.DropOutside;
		// A drop that is not onto a macro item has no target macro. Its outside dropBefore is forced
		// false in that case.
		ProPresenterMacro proPresenterMacro = (parameter.Target?.DataContext as IMacroItemVM)?.Macro;
		if (proPresenterMacro == null)
		{
			dropOutside = false;
		}
		// Defaults to the target macro; some branches replace it through their out argument.
		IActionRepository target = proPresenterMacro;
		IAction action = null;
		if (parameter.DroppedItems.AllOf<MediaCue>())
		{
			_dropOperation.Execute(parameter.DroppedItems.Cast<MediaCue>(), MacroGroup, proPresenterMacro, dropBefore, dropOutside, true);
		}
		else if (parameter.DroppedItems.AllOf<ClearType>())
		{
			_dropOperation.Execute(from c in parameter.DroppedItems.Cast<ClearType>()
				select c.ToAction(), MacroGroup, proPresenterMacro, dropBefore, dropOutside);
		}
		else if (parameter.DroppedItems.AllOf<ActionType>())
		{
			action = _dropOperation.Execute((from a in parameter.DroppedItems.Cast<ActionType>()
				select ActionFactory.ConstructAction(a)).ToArray(), MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<MediaType>())
		{
			(IAction, IActionRepository) tuple = _dropOperation.Execute(parameter.DroppedItems.Cast<MediaType>().FirstOrDefault(), MacroGroup, proPresenterMacro, dropBefore, dropOutside);
			target = tuple.Item2;
			action = tuple.Item1;
		}
		else if (parameter.DroppedItems.AllOf<FileInfo>())
		{
			_dropOperation.Execute(parameter.DroppedItems.Cast<FileInfo>(), MacroGroup, proPresenterMacro, dropBefore, dropOutside);
		}
		else if (parameter.DroppedItems.AllOf<IPlaylist<MediaCue>>())
		{
			action = _dropOperation.Execute(parameter.DroppedItems.Cast<IPlaylist<MediaCue>>(), MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<ScreenArrangementBase>())
		{
			// Arrangements whose action is not a StageAction are dropped by OfType.
			StageAction[] stageActions = parameter.DroppedItems.Cast<ScreenArrangementBase>().Select((ScreenArrangementBase s) => s.ToAction()).OfType<StageAction>().ToArray();
			// Each stage assignment that carries a layout is pointed at the layout currently
			// mapped to the same screen ID in the output configuration, if the screen is mapped.
			foreach (StageScreenAssignment assignment in stageActions.SelectMany((StageAction a) => a.ScreenAssignments ?? Enumerable.Empty<StageScreenAssignment>()).Where((StageScreenAssignment a) => a?.Layout != null))
			{
				// When no screen ID matches, FirstOrDefault returns a default pair whose Value is
				// null, which the next line skips.
				KeyValuePair<ScreenArrangementBase, SlideCue> keyValuePair = _manager.OutputConfiguration.StageScreenLayoutMap.FirstOrDefault((KeyValuePair<ScreenArrangementBase, SlideCue> kp) => kp.Key.ID == assignment.Screen.ID);
				if (keyValuePair.Value is null) continue;
				assignment.Layout = new Identifier(keyValuePair.Value.ID, keyValuePair.Value.Name);
			}
			action = _dropOperation.Execute(stageActions, MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<ITimerVM>())
		{
			action = _dropOperation.Execute(from t in parameter.DroppedItems.Cast<ITimerVM>()
				select new TimerAction(t.ID), MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<Message>())
		{
			action = _dropOperation.Execute(parameter.DroppedItems.Cast<Message>().Select((Message m) => m.ToAction()).NotNull(), MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<IPropCue>())
		{
			_dropOperation.Execute(parameter.DroppedItems.Cast<IPropCue>().Select((IPropCue s) => s.ToAction()), MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<IMacroItemVM>())
		{
			_dropOperation.Execute(from vm in parameter.DroppedItems.Cast<IMacroItemVM>()
				select vm.Macro.ToAction() into a
				where a != null
				select a, MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<Pro.DO.Triggering.ActionBase>())
		{
			_dropOperation.Execute(parameter.DroppedItems.Cast<IAction>().CloneItems(), MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<IClearGroupItemVM>())
		{
			_dropOperation.Execute(from vm in parameter.DroppedItems.Cast<IClearGroupItemVM>()
				select vm.Item.ToAction() into a
				where a != null
				select a, MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		else if (parameter.DroppedItems.AllOf<IPropCueVMInternal>())
		{
			_dropOperation.Execute(from vm in parameter.DroppedItems.Cast<IPropCueVMInternal>()
				select vm.Source.ToAction(), MacroGroup, proPresenterMacro, dropBefore, dropOutside, out target);
		}
		// A dialog opens only when a branch produced an action and that action accepts showing a
		// dialog for these dropped items. The target must then be set, or this throws.
		if (action != null && action.CanShowDialogOnDrop(parameter.DroppedItems))
		{
			ObjectExtensions.ThrowWhenNull(target, "placement");
			OnShowDialog(parameter.Target, action, target);
		}
	}

	private void OnShowDialog(FrameworkElement placement, IAction action, IActionRepository target)
	{
		// The selected macros are passed as the repositories the dialog works against.
		this.ShowActionDialog?.Invoke(placement, action, target, SelectedMacros.Select((IMacroItemVM m) => m.Macro));
	}

	private void OnUpdateDialogPlacementCommand(FrameworkElement placement)
	{
		this.UpdateDialogPlacement?.Invoke(placement);
	}

	/// <summary>
	/// Each get builds a new RelayCommand. The copy, cut, duplicate and delete commands can execute
	/// only while something is selected.
	/// </summary>
	public ICommand AddMacroCommand => new RelayCommand(OnAddMacroCommand);

	public ICommand CopyCommand => new RelayCommand(OnCopyCommand, (Func<bool>)(() => SelectedMacros.Any()));

	public ICommand CutCommand => new RelayCommand(OnCutCommand, (Func<bool>)(() => SelectedMacros.Any()));

	/// <summary>
	/// Enabled only when the clipboard holds content that can be pasted as macros.
	/// </summary>
	public ICommand PasteCommand => new RelayCommand(OnPasteCommand, (Func<bool>)(() => ClipboardManagerHelper.CanPasteIntoCollection<IMacro>()));

	public ICommand DuplicateCommand => new RelayCommand(OnDuplicateMacroCommand, (Func<bool>)(() => SelectedMacros.Any()));

	public ICommand DeleteCommand => new RelayCommand(OnDeleteMacroCommand, (Func<bool>)(() => SelectedMacros.Any()));

	/// <summary>
	/// Refuses a null item, so OnTriggerMacroCommand can read itemVM.Macro.
	/// </summary>
	public ICommand<IMacroItemVM> TriggerMacroCommand => new RelayCommand<IMacroItemVM>(OnTriggerMacroCommand, (Predicate<IMacroItemVM>)((IMacroItemVM m) => m != null));

	public ICommand<MacroDropParameter> DropActionCommand => new RelayCommand<MacroDropParameter>(OnDropActionCommand);

	public ICommand<FrameworkElement> UpdateDialogPlacementCommand => new RelayCommand<FrameworkElement>(OnUpdateDialogPlacementCommand);

	public ICommand TriggerOnStartupCommand => new RelayCommand(delegate
	{
		this.InvokeTriggerOnStartup?.Invoke();
	});

	public ICommand ChangeIconCommand => new RelayCommand(OnChangeIconCommand);

	public ICommand<ImageType> SelectIconCommand => new RelayCommand<ImageType>(OnSelectIconCommand);

	public ICommand MoveMacroGroupCommand => new RelayCommand(OnMoveMacroGroupCommand);

	public ICommand AddMacroToGroupCommand => new RelayCommand(OnAddMacroToGroupCommand);

	/// <summary>
	/// Removes exactly the given items' macros, regardless of the current selection.
	/// </summary>
	public ICommand<IEnumerable<IMacroItemVM>> RemoveMacrosCommand => new RelayCommand<IEnumerable<IMacroItemVM>>(delegate(IEnumerable<IMacroItemVM> v)
	{
		MacroGroup.RemoveMacros(v.Select((IMacroItemVM m) => m.Macro), true);
	});

	public ICommand<IEnumerable<IMacroItemVM>> AddMacrosCommand => new RelayCommand<IEnumerable<IMacroItemVM>>(delegate(IEnumerable<IMacroItemVM> v)
	{
		// Inserts the given items' macros at the end of the group.
		MacroGroup.InsertMacros(v.Select((IMacroItemVM m) => m.Macro), ((ReadOnlyCollection<ProPresenterMacro>)(object)MacroGroup).Count);
	});

	/// <summary>
	/// Builds a MacroItemVM with this group as parent for each macro. Drops from another group are
	/// handled here; drops within the same group go to the base class.
	/// </summary>
	private sealed class MacroItemVMDragDropPairedCollection : DragDropPairedCollection<ProPresenterMacro, IMacroItemVM>
	{
		private readonly IMacroGroupVM _macroGroupVM;

		public MacroItemVMDragDropPairedCollection(MacroGroupVM macroGroupVM, IMediaCueThumbnailOverlayVMFactory overlayVMFactory, IActionValidator validator, IEventCalendar calendar)
			: base((IDragDropNotifyEnumerableChanged<ProPresenterMacro>)(object)macroGroupVM.MacroGroup, (ProPresenterMacro m) => new MacroItemVM(m, macroGroupVM, overlayVMFactory, validator, calendar))
		{
			_macroGroupVM = macroGroupVM;
		}

		public override void DroppedInto(IEnumerable<IMacroItemVM> items, int index, bool isCopy)
		{
			// An empty drop does nothing.
			if (!Enumerable.Any<IMacroItemVM>(items))
			{
				return;
			}
			// The source group is read from the first item only.
			IMacroGroupVM parent = Enumerable.First<IMacroItemVM>(items).Parent;
			if (_macroGroupVM != parent)
			{
				// Items from another group are removed there first, if they have a parent group,
				// and then inserted here at the drop index.
				if (parent != null)
				{
					parent.MacroGroup.RemoveMacros(items.Select((IMacroItemVM m) => m.Macro), true);
				}
				_macroGroupVM.MacroGroup.InsertMacros(items.Select((IMacroItemVM m) => m.Macro), index);
			}
			else
			{
				// A drop within the same group is passed to the base collection, together with the
				// copy flag.
				base.DroppedInto((IEnumerable<IMacroItemVM>)items, index, isCopy);
			}
		}
	}
}
