/*
 * A view model that mirrors the prop group collection as a drag-and-drop list of group view models
 * and tracks an active group and a selected group. The active group is synced both ways with the
 * core manager and saved as an ID in app settings. A flag stops a change coming from the manager
 * from being written back to it. The add, delete and duplicate commands change the underlying
 * collection, and the paired list then follows. The chosen props transition is stored on the
 * collection, pushed to the manager, and replaced whenever the transition handler finalizes a new
 * one.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Transitions;
using Pro.UI.Components;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Commands;
using ProPresenter.UI.PresentationView;
using ProPresenter.UI.ViewModels.Props;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace ProPresenter.ViewModels.Props
{
	public class PropGroupCollectionVM : LinkedNotifyPropertyChangedBase,
		IPropGroupCollectionVM, ITransitionControl
	{
		#region Public Events
		public event Action<UndoStack> StackChanged;
		public event Action<IPropGroupVM, IPropCueVM>? EditProps;
		#endregion

		#region Private / Protected Fields

		private readonly ICoreManager _manager;
		private readonly IApp _app;
		private readonly IPropGroupCollection _propGroupCollection;
		private IPropGroupVM _activeGroup;
		private IPropGroupVM _selectedGroup;
		private bool _isCollectionPopupOpen;
		private bool _renameNextItem;
		/// <summary>
		/// Set only while Manager_PropertyChanged assigns ActiveGroup, so that the setter does not
		/// push the same group back to the manager.
		/// </summary>
		private bool _activeGroupChangingFromCoreManager = false;

		/// <summary>
		/// Pairs each IPropGroup with a view model built by the factory, and calls OnGroupRemoved
		/// when a pair is removed.
		/// </summary>
		private readonly DragDropPairedCollection<IPropGroup, IPropGroupVM> _groups;
		#endregion

		#region Public Properties

		public IPropGroupVM ActiveGroup
		{
			get => _activeGroup;
			// The callback saves the group's ID so SetDefaultActiveGroup can restore it later, and
			// forwards the source group to the manager. A null or non-internal value clears the
			// saved ID and leaves the manager unchanged.
			set => SetValue(ref _activeGroup, value,
				() =>
				{
					if (value is IPropGroupVMInternal propGroupVM)
					{
						_app.SelectedPropGroupId = propGroupVM.Source.ID;
						if (!_activeGroupChangingFromCoreManager)
						{
							_manager.ActivePropGroup = propGroupVM.Source;
						}
					}
					else
					{
						_app.SelectedPropGroupId = Guid.Empty;
					}
				});
		}
		public IPropGroupVM SelectedGroup
		{
			get => _selectedGroup;
			set => SetValue(ref _selectedGroup, value);
		}
		/// <summary>
		/// Gives Guid.Empty when there is no active group or it does not expose a Source.
		/// </summary>
		public Guid CollectionId => ActiveGroup is IPropGroupVMInternal ? ((IPropGroupVMInternal)ActiveGroup).Source.ID : Guid.Empty;
		public IEnumerable<double> AutoClearMenuData { get; } = new List<double> { 5.0, 10.0, 15.0, 20.0, 30.0, 45.0, 60.0 };

		public PanelViewType ListOrGrid
		{
			get => _app.PropsViewPanelType;
			set => _app.PropsViewPanelType = value;
		}
		public int RowCapacity
		{
			get => _app.PropViewRowCapacity;
			set => _app.PropViewRowCapacity = value;
		}
		public TransitionParameters SelectedTransition
		{
			get => _propGroupCollection.SelectedTransition;
			set
			{
				_propGroupCollection.SelectedTransition = value;
				_manager.PropsTransition = value;
			}
		}
		public bool IsCollectionPopupOpen
		{
			get => _isCollectionPopupOpen;
			set => SetValue(ref _isCollectionPopupOpen, value);
		}
		public bool RenameNextItem
		{
			get => _renameNextItem;
			set => SetValue(ref _renameNextItem, value);
		}

		public ssAPIOutput OutputController { get; }
		public TransitionHandler TransitionHandler { get; set; }

		public IDragDropNotifyEnumerableChanged<IPropGroupVM> DragSource => _groups;
		public INotifyEnumerableChanged<IPropGroupVM> PropGroups => _groups;

		/// <summary>
		/// Each read builds a new RelayCommand. Delete and duplicate are enabled only while a group
		/// is selected.
		/// </summary>
		public ICommand AddGroupCommand => new RelayCommand(OnAddGroup);
		public ICommand DeleteGroupCommand => new RelayCommand(OnDeleteGroup, () => SelectedGroup is not null);
		public ICommand DuplicateGroupCommand => new RelayCommand(OnDuplicateGroup, () => SelectedGroup is not null);
		public ICommand CloseCollectionPopupCommand => new RelayCommand(() => IsCollectionPopupOpen = false);
		public Pro.UI.Components.ICommand<ShowSource> EditPropsCommand => new RelayCommand<ShowSource>(EditPropsCommandExecuted);
		public ICommand GotFocusCommand => new RelayCommand(() => this.StackChanged?.Invoke(this._propGroupCollection.UndoStack));
		#endregion


		#region Constructor/Destructor

		public PropGroupCollectionVM(
			ICoreManager manager,
			ssAPIOutput outputController,
			IApp app,
			IPropGroupCollectionFactoryVM propGroupCollectionFactoryVM,
			IProPresenterResourceService proPresenterResourceService)
		{
			this._app = app;
			this._manager = manager;
			this.OutputController = outputController;
			this._propGroupCollection = proPresenterResourceService.PropGroupCollection;
			this._groups = new DragDropPairedCollection<IPropGroup, IPropGroupVM>(this._propGroupCollection,
				new(g => propGroupCollectionFactoryVM.CreatePropGroupVM(g, this)),
				new(OnGroupRemoved));

			// Order matters here: a missing stored transition falls back to the cut preset before
			// the handler is activated with it and before the manager receives it.
			this.TransitionHandler = new TransitionHandler(proPresenterResourceService.Transitions, null);
			// Prioritize CutTransition as the default transition
			if (_propGroupCollection.SelectedTransition == null && TransitionHandler.Set.CutTransition != null)
			{
				_propGroupCollection.SelectedTransition = TransitionHandler.Set.CutTransition.Preset.Parameters;
			}
			TransitionHandler.ActivateTransition(this.SelectedTransition);

			TransitionHandler.TransitionFinalized += TransitionUpdated;
			// Together with the PropertyChanged subscriptions below, this re-raises RowCapacity
			// and SelectedTransition when the app or the collection changes.
			this.LinkProperties(nameof(IApp.PropViewRowCapacity), nameof(RowCapacity));
			this.LinkProperties(nameof(this.SelectedTransition), nameof(this.SelectedTransition));
			this._app.PropertyChanged += this.RaiseLinkedValues;
			this._propGroupCollection.PropertyChanged += this.RaiseLinkedValues;
			this._propGroupCollection.TargetDirectoryChanged += SetDefaultActiveGroup;

			this._manager.PropertyChanged += this.RaiseLinkedValues;
			this._manager.PropsTransition = this.SelectedTransition;
			// Runs with the guard flag false, so the restored group is also pushed to the manager
			// as its active prop group.
			SetDefaultActiveGroup();

			if (manager != null)
			{
				manager.PropertyChanged += Manager_PropertyChanged;
			}
		}

		/// <summary>
		/// With an empty list the active group becomes null. Otherwise the group matching the saved
		/// ID is used, and if the ID is empty or matches nothing, the first group is used. For
		/// example, a saved ID of a deleted group makes FirstOrDefault return null, and ??= then
		/// picks _groups[0].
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
				ActiveGroup = PropGroups
					.FirstOrDefault(m => ((IPropGroupVMInternal)m).Source.ID == _app.SelectedPropGroupId);
			}
			ActiveGroup ??= _groups[0];
		}

		/// <summary>
		/// Only the selection is cleared here; ActiveGroup is left as it is.
		/// </summary>
		private void OnGroupRemoved(IPropGroupVM group)
		{
			if (SelectedGroup == group)
			{
				SelectedGroup = null;
			}
		}


		/// <summary>
		/// Assigning through the property stores the transition on the collection and sends it to
		/// the manager before the event is published.
		/// </summary>
		private void TransitionUpdated(TransitionParameters newTransition)
		{
			this.SelectedTransition = newTransition;
			PropsTransitionEvent.Publish();
		}
		#endregion


		#region Private Methods

		/// <summary>
		/// RenameNextItem is raised before the group exists. The new view model is then found by
		/// matching its Source and made both selected and active.
		/// </summary>
		private void OnAddGroup()
		{
			RenameNextItem = true;
			var newGroup = _propGroupCollection.AddGroup();
			SelectedGroup = this.PropGroups.OfType<IPropGroupVMInternal>().FirstOrDefault(g => g.Source.Equals(newGroup));
			ActiveGroup = SelectedGroup;
		}

		/// <summary>
		/// The old index is kept so that the group that moves into that slot becomes selected. For
		/// example, deleting index 1 of 3 selects the former third group, while deleting the last
		/// one finds nothing there and falls back to the first.
		/// </summary>
		private void OnDeleteGroup()
		{
			if (SelectedGroup is null)
			{
				return;
			}
			IPropGroup newGroup = ((IPropGroupVMInternal)SelectedGroup).Source;
			int index = _groups.IndexOf(newGroup);
			bool selectionWasActive = ActiveGroup == SelectedGroup && ActiveGroup is not null;

			_propGroupCollection.RemoveGroup(newGroup, true);
			// Deleting the only group adds a default one, and that group is then forced to become
			// active.
			if (_propGroupCollection.Any() == false)
			{
				this._propGroupCollection.AddDefault();
				selectionWasActive = true;
			}
			SelectedGroup = _groups.ElementAtOrDefault(index) ?? _groups.FirstOrDefault();

			// Otherwise the active group moves only if the deleted group was the active one.
			if (selectionWasActive)
			{
				ActiveGroup = SelectedGroup;
			}
		}

		private void OnDuplicateGroup()
		{
			if (SelectedGroup is null)
			{
				return;
			}

			var group = ((IPropGroupVMInternal)SelectedGroup).Source.Clone();
			int index = _groups.IndexOf(((IPropGroupVMInternal)SelectedGroup).Source);
			// Inserting at the original's index places the clone just before it. When the original
			// is not found, the clone is appended at the end.
			index = index < 0 ? PropGroups.Count() : index;
			this._propGroupCollection.InsertGroup(group, index, true);
		}

		public void OnEditProps(IPropGroupVM groupVM, IPropCueVM? cueVM)
		{
			// Without a cue, the group's first cue is used, which is null for a group with no
			// cues.
			this.EditProps?.Invoke(groupVM, cueVM ?? groupVM.PropCues.FirstOrDefault());
		}

		private void EditPropsCommandExecuted(ShowSource source)
		{
			if (this.SelectedGroup == null)
			{
				this.SelectedGroup = this._groups[0];
			}

			// A selected group with no cues gets an empty prop first, so the editor always has a
			// cue to open.
			if (this.SelectedGroup is not null && !this.SelectedGroup.PropCues.Any())
			{
				((IPropGroupVMInternal)this.SelectedGroup).Source.AddProp(null);
			}

			// The editor is opened first, and then the source is announced. Any ShowSource other
			// than the two handled below publishes nothing.
			this.OnEditProps(this.SelectedGroup, this.SelectedGroup.SelectedCue);

			switch (source)
			{
				case ShowSource.MainView:
					{
						MainViewPropsEditorEvent.Publish(MainViewSource.MainView);
						break;
					}
				case ShowSource.SearchTool:
					{
						MainViewPropsEditorEvent.Publish(MainViewSource.SearchTool);
						break;
					}
			}
		}

		private void Manager_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(ICoreManager.ActivePropGroup))
			{
				this._activeGroupChangingFromCoreManager = true;
				// The flag brackets the assignment so the ActiveGroup setter updates app settings
				// without writing back to the manager. A manager group with no matching view model
				// sets ActiveGroup to null.
				ActiveGroup = PropGroups.FirstOrDefault(g => ((IPropGroupVMInternal)g).Source == this._manager.ActivePropGroup);
				this._activeGroupChangingFromCoreManager = false;
			}
		}
		#endregion
	}
}
