/*
 * Presents the shared prop group collection as one view model per group, kept in step by a paired
 * drag-drop collection. It tracks an active group, which is mirrored both ways with the core
 * manager and remembered by ID in app settings, and a separately selected group, which the add,
 * delete, duplicate and edit commands act on. A snapshot of the groups after the active one is
 * kept so a replacement can be chosen when the active group is removed. The chosen props
 * transition is stored on the collection and pushed to the manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.DO.Transitions;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.UI.Components;
using Pro.Common.Logging;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Commands;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.ViewModels.Props
{
	public class PropGroupCollectionVM : LinkedNotifyPropertyChangedBase, IPropGroupCollectionVM, ITransitionControl
	{
		private readonly ICoreManager _manager;
		private readonly IApp _app;
		private readonly IPropGroupCollection _propGroupCollection;
		private IPropGroupVM _activeGroup;
		/// <summary>
		/// Groups that follow the active group, taken as a snapshot; OnGroupRemoved uses it to pick
		/// a replacement.
		/// </summary>
		private IReadOnlyList<IPropGroupVM> _followers = Array.Empty<IPropGroupVM>();
		private IPropGroupVM _selectedGroup;
		private bool _isCollectionPopupOpen;
		private bool _renameNextItem;
		/// <summary>
		/// True only while Manager_PropertyChanged applies the manager's choice, so the ActiveGroup
		/// setter does not write it back to the manager.
		/// </summary>
		private bool _activeGroupChangingFromCoreManager;
		private readonly DragDropPairedCollection<IPropGroup, IPropGroupVM> _groups;

		public IPropGroupVM ActiveGroup
		{
			get { return _activeGroup; }
			set
			{
				// The callback refreshes followers and stores the group's ID so
				// SetDefaultActiveGroup can restore it. A null or non-internal value only clears
				// the stored ID and leaves the manager unchanged.
				SetValue("ActiveGroup", ref _activeGroup, value, () =>
					{
						UpdateFollowers();

						if (value is IPropGroupVMInternal propGroup)
						{
							_app.SelectedPropGroupId = propGroup.Source.ID;
							if (!_activeGroupChangingFromCoreManager)
							{
								_manager.ActivePropGroup = propGroup.Source;
							}
						}
						else
						{
							_app.SelectedPropGroupId = Guid.Empty;
						}
					});
			}
		}

		public IPropGroupVM SelectedGroup
		{
			get { return _selectedGroup; }
			set { SetValue("SelectedGroup", ref _selectedGroup, value); }
		}

		public Guid CollectionId => (ActiveGroup as IPropGroupVMInternal)?.Source.ID ?? Guid.Empty;

		public PanelViewType ListOrGrid { get => _app.PropsViewPanelType; set => _app.PropsViewPanelType = value; }

		public int RowCapacity { get => _app.PropViewRowCapacity; set => _app.PropViewRowCapacity = value; }

		public TransitionParameters SelectedTransition
		{
			get { return _propGroupCollection.SelectedTransition; }
			set
			{
				// Written to both places so the stored choice and the manager's props transition
				// stay equal.
				_propGroupCollection.SelectedTransition = value;
				_manager.PropsTransition = value;
			}
		}

		public bool IsCollectionPopupOpen
		{
			get { return _isCollectionPopupOpen; }
			set { SetValue("IsCollectionPopupOpen", ref _isCollectionPopupOpen, value); }
		}

		public bool RenameNextItem
		{
			get { return _renameNextItem; }
			set { SetValue("RenameNextItem", ref _renameNextItem, value); }
		}

		public ssAPIOutput OutputController { get; }

		public TransitionHandler TransitionHandler { get; set; }

		public IEnumerable<double> AutoClearMenuData { get; } =
			new List<double> { 5, 10, 15, 20, 30, 45, 60 };

		public IDragDropNotifyEnumerableChanged<IPropGroupVM> DragSource => _groups;
		public INotifyEnumerableChanged<IPropGroupVM> PropGroups => _groups;

		/// <summary>
		/// Each read builds a new command; delete and duplicate can run only while a group is
		/// selected.
		/// </summary>
		public ICommand AddGroupCommand => new RelayCommand(OnAddGroup);

		public ICommand DeleteGroupCommand => new RelayCommand(OnDeleteGroup, () => SelectedGroup != null);

		public ICommand DuplicateGroupCommand => new RelayCommand(OnDuplicateGroup, () => SelectedGroup != null);

		public ICommand CloseCollectionPopupCommand => new RelayCommand(() => IsCollectionPopupOpen = false);

		public ICommand<ShowSource> EditPropsCommand => new RelayCommand<ShowSource>(EditPropsCommandExecuted);
		/// <summary>
		/// Hands the collection's undo stack to StackChanged listeners.
		/// </summary>
		public ICommand GotFocusCommand => new RelayCommand(() => StackChanged?.Invoke(_propGroupCollection.UndoStack));

		public event Action<Pro.Common.Components.Reversibility.UndoStack> StackChanged;
		public event Action<IPropGroupVM, IPropCueVM> EditProps;

		public PropGroupCollectionVM(ICoreManager manager, ssAPIOutput outputController, IApp app, IPropGroupCollectionFactoryVM propGroupCollectionFactoryVM, IProPresenterResourceService proPresenterResourceService)
		{
			_app = app;
			_manager = manager;
			OutputController = outputController;
			_propGroupCollection = proPresenterResourceService.PropGroupCollection;
			_groups = new DragDropPairedCollection<IPropGroup, IPropGroupVM>(_propGroupCollection,
				g => propGroupCollectionFactoryVM.CreatePropGroupVM(g, this), OnGroupRemoved);
			_groups.CollectionChanged += OnGroupsChanged;

			TransitionHandler = new TransitionHandler(proPresenterResourceService.Transitions);
			// With no stored transition, the cut preset's parameters become the default when the
			// set has one.
			if (_propGroupCollection.SelectedTransition == null && TransitionHandler.Set.CutTransition != null)
			{
				_propGroupCollection.SelectedTransition = TransitionHandler.Set.CutTransition.Preset.Parameters;
			}

			TransitionHandler.ActivateTransition(SelectedTransition);
			TransitionHandler.TransitionFinalized += TransitionUpdated;
			LinkProperties(nameof(IApp.PropViewRowCapacity), nameof(RowCapacity));
			LinkProperties(nameof(SelectedTransition), nameof(SelectedTransition));

			_app.PropertyChanged += RaiseLinkedValues;
			_propGroupCollection.PropertyChanged += RaiseLinkedValues;
			// A new target directory means new groups, so the active group is chosen again.
			_propGroupCollection.TargetDirectoryChanged += SetDefaultActiveGroup;
			_manager.PropertyChanged += RaiseLinkedValues;
			_manager.PropsTransition = SelectedTransition;

			// The manager handler is attached after this call, so this first choice is pushed to
			// the manager.
			SetDefaultActiveGroup();

			if (manager != null)
				manager.PropertyChanged += Manager_PropertyChanged;
		}

		/// <summary>
		/// Order of choice: null when empty, then the group whose ID the app remembers, then the
		/// first group. A stored ID that matches nothing yields null and falls through to index 0.
		/// </summary>
		private void SetDefaultActiveGroup()
		{
			if (_groups.Count == 0)
			{
				ActiveGroup = null;
				return;
			}

			if (_app.SelectedPropGroupId != Guid.Empty)
			{
				ActiveGroup = PropGroups.FirstOrDefault(m => ((IPropGroupVMInternal)m).Source.ID == _app.SelectedPropGroupId);
			}

			if (ActiveGroup == null)
			{
				ActiveGroup = _groups[0];
			}
		}

		private void UpdateFollowers()
		{
			// With groups A, B, C, D and B active, followers become [C, D]; no active group or an
			// unknown one gives an empty list.
			var index = _activeGroup == null ? -1 : _groups.IndexOf(_activeGroup);
			_followers = index < 0
				? new List<IPropGroupVM>()
				: _groups.Skip(index + 1).ToList();
		}

		private void OnGroupsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The index is read after the change. Followers are refreshed unless the change is a
			// Remove, or an Add or Move landing before the active group; with the active group at
			// 3, an insert at 1 skips the refresh and an insert at 5 refreshes it.
			var index = _activeGroup == null ? -1 : _groups.IndexOf(_activeGroup);
			var active = e.Action switch
			{
				NotifyCollectionChangedAction.Remove => true,
				NotifyCollectionChangedAction.Add or NotifyCollectionChangedAction.Move => e.NewStartingIndex < index,
				_ => false,
			};
			if (!active)
			{
				UpdateFollowers();
			}
		}

		/// <summary>
		/// Called by the paired collection for each removed group view model.
		/// </summary>
		private void OnGroupRemoved(IPropGroupVM group)
		{
			if (SelectedGroup == group)
			{
				SelectedGroup = null;
			}

			if (ActiveGroup == group && _propGroupCollection.IsBound)
			{
				var groupIndex = _groups.IndexOf(group);
				// Replacement order: the next position, then the first earlier follower still
				// present, then the previous position.
				var newActiveGroup = _groups.ElementAtOrDefault(groupIndex + 1)
					?? _followers.FirstOrDefault(_groups.Contains)
					?? _groups.ElementAtOrDefault(groupIndex - 1);
				ActiveGroup = newActiveGroup;

				// The ActiveGroup setter does not touch the manager for null, so it is cleared
				// here.
				if (ActiveGroup == null)
				{
					_manager.ActivePropGroup = null;
				}
			}
		}

		private void TransitionUpdated(TransitionParameters newTransition)
		{
			// Going through the setter stores the parameters on the collection and the manager
			// before the event is published.
			SelectedTransition = newTransition;
			PropsTransitionEvent.Publish();
		}

		private void OnAddGroup()
		{
			// Set before adding, so it is already true when the new group's view model appears.
			RenameNextItem = true;
			var newGroup = _propGroupCollection.AddGroup();
			// The new group's view model is found by matching its source, then made both selected
			// and active.
			SelectedGroup = PropGroups.OfType<IPropGroupVMInternal>().FirstOrDefault(g => g.Source.Equals(newGroup));
			ActiveGroup = SelectedGroup;
		}

		private void OnDeleteGroup()
		{
			if (SelectedGroup == null)
			{
				return;
			}

			var thisGroup = ((IPropGroupVMInternal)SelectedGroup).Source;
			var groupIndex = _groups.IndexOf(SelectedGroup);
			// Only deleting the active group moves the active choice, unless the list becomes
			// empty below.
			var changeActiveField = ActiveGroup == SelectedGroup && ActiveGroup != null;

			// Removing and re-adding a default group form one undo step.
			using (_propGroupCollection.UndoStack.Transaction(UndoActionTypes.RemovePropGroup.ToAction()))
			{
				_propGroupCollection.RemoveGroup(thisGroup);

				// user just deleted the last collection
				// add a new one  make the new collection selected
				if (!_propGroupCollection.Any())
				{
					_propGroupCollection.AddDefault();
					changeActiveField = true;
				}
			}

			// The group that slid into the deleted slot is selected; deleting the last of three
			// (index 2) selects index 1 via LastOrDefault.
			SelectedGroup = _groups.ElementAtOrDefault(groupIndex) ?? _groups.LastOrDefault();

			if (changeActiveField)
			{
				ActiveGroup = SelectedGroup;
			}
		}

		private void OnDuplicateGroup()
		{
			if (SelectedGroup == null)
			{
				return;
			}

			var newGroup = ((IPropGroupVMInternal)SelectedGroup).Source.Clone();
			var groupIndex = _groups.IndexOf(SelectedGroup);
			// The copy goes right after its original, or at the end if the original is not found.
			groupIndex = groupIndex < 0 ? _groups.Count() : groupIndex + 1;

			_propGroupCollection.InsertGroup(
				newGroup,
				groupIndex
			);
		}

		public void OnEditProps(IPropGroupVM groupVM, IPropCueVM cueVM)
		{
			// Without a given cue the group's first cue is used, which is null for a group with no
			// cues.
			EditProps?.Invoke(groupVM, cueVM ?? groupVM.PropCues.FirstOrDefault());
		}

		private void EditPropsCommandExecuted(ShowSource source)
		{
			// An empty collection gets a default group first, so the _groups[0] accesses below
			// have an element.
			if (_groups.Count == 0)
			{
				_propGroupCollection.AddDefault();
				ActiveGroup = _groups[0];
			}
			if (SelectedGroup == null)
			{
				SelectedGroup = _groups[0];
			}

			// Ensures the selected group, which the editor opens, has at least one cue to edit.
			if (SelectedGroup != null && !SelectedGroup.PropCues.Any())
			{
				((IPropGroupVMInternal)SelectedGroup).Source.AddProp();
			}

			// By here a selected group exists and has at least one cue.
			OnEditProps(SelectedGroup, SelectedGroup.SelectedCue);

			// Only Stage and Preference sources publish an analytics event; any other source
			// publishes nothing.
			switch (source)
			{
				case ShowSource.Stage:
					MainViewPropsEditorEvent.Publish(DO.Analytics.MainViewSource.StageView);
					break;
				case ShowSource.Preference:
					MainViewPropsEditorEvent.Publish(DO.Analytics.MainViewSource.Preference);
					break;
			}
		}

		private void Manager_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(ICoreManager.ActivePropGroup))
			{
				_activeGroupChangingFromCoreManager = true;
				// Matches by reference to the manager's group; no match sets ActiveGroup to null.
				ActiveGroup = PropGroups.FirstOrDefault(g => ((IPropGroupVMInternal)g).Source == _manager.ActivePropGroup);
				_activeGroupChangingFromCoreManager = false;
			}
		}
	}
}
