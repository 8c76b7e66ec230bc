/*
 * Defines an action that clears a group picked from a shared collection, identified by ID and
 * name. The identification lives in GroupIdentification, whose setter raises change notices for
 * GroupID, GroupName, Target and IsValid. The entity binder, SetIdentifier with its undo entry,
 * Deserialize and group renames all assign it. The action subscribes to the collection and to each
 * group, so renames and added or removed groups refresh the name and validity; Dispose drops these
 * handlers and Reattach puts them back.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Presentation;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Common.Dispatcher;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.DO.Triggering.IAction;
using Pro.DO.Application;

namespace ProPresenter.DO.Actions;

public class ClearGroupAction : ActionBase, IScrimSource, IActionDataIdentifier
{
	/// <summary>
	/// Set once by AssignClearGroups; while null, Target is null and the action is invalid.
	/// </summary>
	private ClearGroupCollection? _clearGroups;
	/// <summary>
	/// True while handlers are attached to _clearGroups and its groups; keeps Dispose and Reattach
	/// from removing or adding them twice.
	/// </summary>
	private bool _isSubscribed;
	private Identification _groupIdentification = Identification.Empty();

	public static IReadOnlyObjectBinder<IAction, Pro.Entity.IAction> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, ClearGroupAction left, Pro.Entity.IAction right)
	{
		ActionShape.Seed<Pro.Entity.IAction.Types.IActionTypeData.IClearGroup>(right, () => entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IClearGroup>());

		var binder = new ObjectBinder<ClearGroupAction, Pro.Entity.IAction>(left, right);
		binder.Bind(leftToRightSelector: l => l.WhenPropertyChanges(nameof(left.GroupIdentification)),
			rightToLeftSelector: r => r.ActionTypeData.WhenCaseChanges(m => (m as Pro.Entity.IAction.Types.IActionTypeData.IClearGroup)?.Value.Identification.WhenAnyValueChanges),
			sideEffectLeftToRight: (l, r) =>
						{
							var clearGroupData = ClearGroupData(r);
							if (clearGroupData == null)
								return;

							// Guid.Empty is written as a null uuid; the reverse path turns null
							// back into Guid.Empty and a missing name into an empty string, so an
							// unset group round-trips unchanged.
							clearGroupData.Identification.Value.ParameterUuid.Set(l.GroupID.NullIfEmpty());
							clearGroupData.Identification.Value.ParameterName.Set(l.GroupName);
						},
			sideEffectRightToLeft: (r, l) =>
						 {
							 var clearGroupData = ClearGroupData(r);
							 if (clearGroupData == null)
								 return;

							 var element = clearGroupData.Identification.Value;
							 l.GroupIdentification = l.GroupIdentification with
							 {
								 Id = element.ParameterUuid.Value ?? Guid.Empty,
								 Name = element.ParameterName.Value ?? string.Empty
							 };
						 },
			scheduler: null,
			uiScheduler: scheduler.Scheduler);

		return left.Bind(scheduler, entityFactory, right, binder);
	}

	private static Pro.Entity.IAction.Types.IClearGroupType? ClearGroupData(Pro.Entity.IAction action) => (action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.IClearGroup)?.Value;

	public override ActionType ActionType => ActionType.ClearGroup;

	public Guid GroupID => GroupIdentification.Id;

	public string GroupName => GroupIdentification.Name;

	private Identification GroupIdentification
	{
		get => _groupIdentification;
		// The callback passed to SetValue raises the derived properties and marks the data
		// modified, so every path that assigns this property refreshes bindings and validity
		// alike.
		set => SetValue(nameof(GroupIdentification), ref _groupIdentification, value, (o, n) =>
		{
			OnPropertyChanged(nameof(GroupID));
			OnPropertyChanged(nameof(GroupName));
			OnPropertyChanged(nameof(Target));
			OnPropertyChanged(nameof(IsValid));
			OnDataModified();
		});
	}

	/// <summary>
	/// Looks the group up in the shared collection with one predicate on ID and one on name; null
	/// when no collection is assigned or nothing matches.
	/// </summary>
	public ClearGroup? Target => this._clearGroups?.FirstOrDefaultBy(m => m.ID == GroupID, m => m.Name == GroupName);

	public override bool IsValid => Target is not null;

	public ScrimPosition Position => ScrimPosition.TopLeft;

	public DisplayMode DisplayMode => DisplayMode.Label;

	public bool IsEditable => true;

	public ListViewType ListViewType => ListViewType.Content;

	protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_CLEAR_GROUP_title");

	public TimelineItemType TimelineItemType => TimelineItemType.Actions;

	public ClearGroupAction()
		: this(clearGroups:DataVault.ClearGroups)
	{
	}

	public ClearGroupAction(ClearGroupCollection clearGroups)
	{
		AssignClearGroups(clearGroups: clearGroups);
	}

	public void AssignClearGroups(ClearGroupCollection clearGroups)
	{
		// A second call is ignored once a collection is held; a null argument leaves the field
		// null, so a later call can still assign.
		if (_clearGroups is not null)
			return;

		_clearGroups = clearGroups;
		if (clearGroups is not null)
		{
			_isSubscribed = true;
			clearGroups.CollectionChanged += ClearGroups_CollectionChanged;
			clearGroups.ForEach(m => m.PropertyChanged += ClearGroup_PropertyChanged);
			// Registers Target and IsValid as linked to Name; RaiseLinkedValues in the group
			// handler relies on these links.
			LinkProperties(nameof(Name), new[] { nameof(Target), nameof(IsValid) });
		}

		NotifyPropertyChange();
	}

	private void NotifyPropertyChange()
	{
		base.OnPropertyChanged(nameof(IsValid));
	}

	private void ClearGroups_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{

		// Handlers follow the collection's membership: removed groups lose theirs and added ones
		// gain them. IsValid is raised because the target may have appeared or vanished.
		if (e.OldItems?.OfType<ClearGroup>() is { } oldClearGroups)
			oldClearGroups.ForEach(m => m.PropertyChanged -= ClearGroup_PropertyChanged);
		if (e.NewItems?.OfType<ClearGroup>() is { } newClearGroups)
			newClearGroups.ForEach(m => m.PropertyChanged += ClearGroup_PropertyChanged);

		NotifyPropertyChange();
	}

	private void ClearGroup_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		// Only a rename of the group whose ID matches updates the stored name; other changes still
		// reach RaiseLinkedValues.
		if (sender is ClearGroup cg && cg.ID == GroupID && e.PropertyName == nameof(cg.Name))
		{
			GroupIdentification = GroupIdentification with
			{
				Name = cg.Name
			};
		}
		this.RaiseLinkedValues(sender, e);
	}

	public override void Reattach()
	{
		// Takes up again the handlers Dispose removed. A rename of the group made while detached
		// is caught up, and IsValid is raised since groups may have come or gone meanwhile.
		if (_isSubscribed || _clearGroups is null)
			return;

		_isSubscribed = true;
		_clearGroups.CollectionChanged += ClearGroups_CollectionChanged;
		_clearGroups.ForEach(m => m.PropertyChanged += ClearGroup_PropertyChanged);
		// Matches by ID alone; if no group has this ID, the stored name is left as it was.
		if (_clearGroups.FirstOrDefault(m => m.ID == GroupID) is { } cg)
			GroupIdentification = GroupIdentification with { Name = cg.Name };
		NotifyPropertyChange();
	}

	protected override void Dispose(bool disposing)
	{
		// The collection is shared, so its handlers and those on each group are removed here;
		// otherwise a discarded action stays reachable from it and keeps reacting.
		if (disposing && _isSubscribed)
		{
			_clearGroups!.CollectionChanged -= ClearGroups_CollectionChanged;
			_clearGroups.ForEach(m => m.PropertyChanged -= ClearGroup_PropertyChanged);
			_isSubscribed = false;
		}
		base.Dispose(disposing);
	}

	public override IAction Clone()
	{
		// The clone shares this collection, so one must be assigned; CopyProperties then sets the
		// clone's identifier.
		_clearGroups.ThrowWhenNull();
		return CopyProperties(new ClearGroupAction(_clearGroups));
	}

	protected override T CopyProperties<T>(T action)
	{
		if (action is ClearGroupAction cga)
		{
			cga.SetIdentifier(GroupID, GroupName);
		}

		return base.CopyProperties(action);
	}

	public void SetIdentifier(Guid id, string name)
	{
		var oldValue = this.GroupIdentification;
		var newValue = this.GroupIdentification with
		{
			Id = id, Name = name
		};

		// The undo and redo closures capture both values, so they restore exact snapshots; without
		// an undo stack the change is still applied.
		this.UndoStack?.Commit(UndoActionTypes.ActionSetClearGroup.ToAction(), undo: () => { GroupIdentification = oldValue; }, redo: () => { GroupIdentification = newValue; });

		GroupIdentification = newValue;
	}

	public override Action Serialize()
	{
		var action = base.Serialize();
		action.ClearGroup = new Action.Types.ClearGroupType
		{
			Identification = new CollectionElementType
			{
				ParameterUuid = this.GroupID.ToUUID(), ParameterName = this.GroupName ?? string.Empty
			}
		};

		return action;
	}

	public override void Deserialize(Action data, ApplicationData applicationData)
	{
		base.Deserialize(data, applicationData);

		// An absent ClearGroup record leaves the identification untouched; one with no
		// Identification yields Guid.Empty and an empty name.
		if(data?.ClearGroup != null)
		{
			// The with-expression makes a copy carrying the new fields; the value the setter
			// compares against is not changed.
			var id = this.GroupIdentification with
			{
				Id = data.ClearGroup.Identification?.ParameterUuid?.ToGuid() ?? Guid.Empty,
				Name = data.ClearGroup.Identification?.ParameterName  ?? string.Empty
			};
			GroupIdentification = id;
		}
	}
}
