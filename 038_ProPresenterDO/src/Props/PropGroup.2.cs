/*
 * Holds an ordered, observable list of prop cues, along with a name and a single-mode flag, and
 * keeps them in step with a prop-collection entity through Bind. Edits from callers go through
 * InsertProp and RemoveProps. These wire or unwire each cue's DataModified handler, undo stack and
 * parent ID/name, and record undo steps unless isReversible is false. Changes coming from the
 * entity pass isReversible false, so they leave the undo history alone. Name, single-mode and
 * collection changes all end in OnDataModified, which raises DataModified and publishes
 * PropsUpdated.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization.Services;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Props;

public partial class PropGroup : ImmutableObservableCollection<IPropCue>, IPropGroup
{
	private readonly IApplicationEventPublisher _eventPublisher;

	private readonly ILocalization _localization;

	private UndoStack _undoStack;

	private string _name = string.Empty;

	private bool _singleMode;

	public Guid ID { get; private set; } = Guid.NewGuid();


	protected IApp App { get; }

	protected IProPresenterDOFactoryProvider FactoryProvider { get; }

	protected Pro.DO.Transitions.ITransitionDescriptionCollection TransitionDescriptions { get; }

	public UndoStack UndoStack
	{
		get
		{
			return _undoStack;
		}
		set
		{
			// Setting the stack here reaches every cue already in the group; cues added later
			// receive it in InsertProp.
			_undoStack = value;
			((IEnumerable<IPropCue>)this).ForEach(delegate(IPropCue x)
			{
				x.UndoStack = value;
			});
		}
	}

	public string Name
	{
		get
		{
			return _name;
		}
		set
		{
			// Changes made through this setter record an undo step; the binder writes the field
			// directly with isReversible false instead.
			SetValue("Name", ref _name, value, delegate(string o, string n)
			{
				OnNameChanged(o, n, isReversible: true);
			});
		}
	}

	public bool SingleMode
	{
		get
		{
			return _singleMode;
		}
		set
		{
			SetValue("SingleMode", ref _singleMode, value, delegate(bool o, bool n)
			{
				OnSingleModeChanged(o, n, isReversible: true);
			});
		}
	}

	public event Action DataModified;

	public PropGroup(IApplicationEventPublisher eventPublisher, IApp app, ILocalization localization, IProPresenterDOFactoryProvider factoryProvider, Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions)
	{
		_eventPublisher = eventPublisher;
		App = app;
		_localization = localization;
		FactoryProvider = factoryProvider;
		TransitionDescriptions = transitionDescriptions;
	}

	/// <summary>
	/// Builds a two-way binder for ID, Name, SingleMode and the cue list; each pair has a
	/// model-to-entity delegate and an entity-to-model delegate, observed on the UI scheduler.
	/// </summary>
	public IReadOnlyObjectBinder<IPropGroup, Pro.Entity.IPropDocument.Types.IPropCollection> Bind(IUiScheduler scheduler, IApp app, IProPresenterDOFactoryProvider factoryProvider, Pro.Entity.IPropDocument.Types.IPropCollection entity)
	{
		IEntityFactory entityFactory = factoryProvider.EntityFactory;
		return new ObjectBinder<PropGroup, Pro.Entity.IPropDocument.Types.IPropCollection>(this, entity).Bind((PropGroup l) => l.WhenPropertyChanges("ID"), (Pro.Entity.IPropDocument.Types.IPropCollection r) => r.Uuid.WhenValueChanges, delegate(PropGroup l, Pro.Entity.IPropDocument.Types.IPropCollection r)
		{
			r.Uuid.Set(l.ID);
		}, delegate(Pro.Entity.IPropDocument.Types.IPropCollection r, PropGroup l)
		{
			l.ID = r.Uuid.Value;
		}).Bind((PropGroup l) => l.WhenPropertyChanges("Name"), (Pro.Entity.IPropDocument.Types.IPropCollection r) => r.Name.WhenValueChanges, delegate(PropGroup l, Pro.Entity.IPropDocument.Types.IPropCollection r)
		{
			r.Name.Set(l.Name);
		}, delegate(Pro.Entity.IPropDocument.Types.IPropCollection r, PropGroup l)
		{
			// Going through SetValue on the field rather than the Name setter keeps entity-driven
			// renames off the undo stack while still raising DataModified.
			l.SetValue("Name", ref l._name, r.Name.Value, delegate(string o, string n)
			{
				l.OnNameChanged(o, n, isReversible: false);
			});
		}).Bind((PropGroup l) => l.WhenPropertyChanges("SingleMode"), (Pro.Entity.IPropDocument.Types.IPropCollection r) => r.SinglePropEnabled.WhenValueChanges, delegate(PropGroup l, Pro.Entity.IPropDocument.Types.IPropCollection r)
		{
			r.SinglePropEnabled.Set(l.SingleMode);
		}, delegate(Pro.Entity.IPropDocument.Types.IPropCollection r, PropGroup l)
		{
			l.SetValue("SingleMode", ref l._singleMode, r.SinglePropEnabled.Value, delegate(bool o, bool n)
			{
				l.OnSingleModeChanged(o, n, isReversible: false);
			});
		})
			.Bind((PropGroup l) => ((INotifyCollectionChanged)l.Collection).WhenCollectionChanges(), (Pro.Entity.IPropDocument.Types.IPropCollection r) => ((Pro.Entity.Collections.ICollection<Pro.Entity.ICue>)r.Cues).WhenCollectionChanges, delegate(PropGroup l, Pro.Entity.IPropDocument.Types.IPropCollection r)
			{
				((Pro.Entity.Collections.ICollection<Pro.Entity.ICue>)r.Cues).SynchronizeFrom((IEnumerable<IPropCue>)l, (IPropCue model, Pro.Entity.ICue entity) => model.ID == entity.Uuid.Value, delegate(IPropCue model)
				{
					// A model cue whose ID matches no entity Uuid gets a fresh entity, which is
					// filled from the model; the binder is disposed along with that entity.
					Pro.Entity.ICue cueEntity = entityFactory.Create<Pro.Entity.ICue>();
					IReadOnlyObjectBinder<IPropCue, Pro.Entity.ICue> readOnlyObjectBinder = model.Bind(scheduler, factoryProvider, cueEntity);
					cueEntity.RegisterLinkedDisposable(readOnlyObjectBinder);
					readOnlyObjectBinder.InitializeRightFromLeft();
					return cueEntity;
				});
			}, delegate(Pro.Entity.IPropDocument.Types.IPropCollection r, PropGroup l)
			{
				// Entity cues with no matching model become new PropCues filled from the entity
				// and inserted at the entity's index without undo; moves go straight to
				// Collection.Move, and removals are looked up by index.
				r.Cues.Items.SynchronizeTo((IReadOnlyList<IPropCue>)l, (Pro.Entity.ICue e, IPropCue m) => m.ID == e.Uuid.Value, delegate(Pro.Entity.ICue e, int i)
				{
					PropCue propCue = new PropCue(app, factoryProvider, l.TransitionDescriptions);
					IReadOnlyObjectBinder<IPropCue, Pro.Entity.ICue> readOnlyObjectBinder = propCue.Bind(scheduler, factoryProvider, e);
					readOnlyObjectBinder.InitializeLeftFromRight();
					e.RegisterLinkedDisposable(readOnlyObjectBinder);
					l.InsertProp(propCue, i, isReversible: false);
				}, l.Collection.Move, delegate(int i)
				{
					// ElementAtOrDefault yields null for an index past the end, so a stale removal
					// index is ignored.
					IPropCue propCue = l.ElementAtOrDefault(i);
					if (propCue != null)
					{
						l.RemoveProp(propCue, isReversible: false);
					}
				});
			}, null, scheduler.Scheduler);
	}

	/// <summary>
	/// The new cue's name comes from a localized base name, made distinct from the names already in
	/// this group, and the cue is appended at the end.
	/// </summary>
	public IPropCue AddProp(TemplateSlide template = null)
	{
		PropCue propCue = new PropCue(App, FactoryProvider, TransitionDescriptions, template)
		{
			Name = _localization.Get("PROPS_WINDOW_NEW_PROP_name").DuplicateName(base.Collection.Select((IPropCue g) => g.Name), (string n) => n)
		};
		AddProp(propCue);
		return propCue;
	}

	public void AddProp(IPropCue cue)
	{
		// Inserting at Count appends; routing through InsertProps wraps the insert in its own undo
		// group.
		InsertProps(cue.ToEnumerable(), base.Collection.Count);
	}

	public void AddProps(IEnumerable<IPropCue> cues)
	{
		// Each cue is appended on its own, so each one lands after the one added before it.
		cues.ForEach(AddProp);
	}

	public IPropGroup Clone()
	{
		// The clone keeps its own freshly generated ID, because ID is not copied.
		PropGroup propGroup = new PropGroup(_eventPublisher, App, _localization, FactoryProvider, TransitionDescriptions)
		{
			Name = Name,
			SingleMode = SingleMode
		};
		// The clones are added to the new group, then their parent ID and name are set to the
		// new group's values.
		base.Collection.CloneItems().ForEach(delegate(IPropCue prop)
		{
			propGroup.AddProp(prop);
			prop.ParentCollectionID = propGroup.ID;
			prop.ParentCollectionName = propGroup.Name;
		});
		return propGroup;
	}

	public void CutFrom(IEnumerable<IPropCue> items)
	{
		// OfType drops null entries before a reversible removal; DraggedFrom below behaves the
		// same way.
		RemoveProps(items.OfType<IPropCue>().AsEnumerable(), isReversible: true);
	}

	public void DraggedFrom(IEnumerable<IPropCue> items)
	{
		RemoveProps(items.OfType<IPropCue>().AsEnumerable(), isReversible: true);
	}

	public void DroppedInto(IEnumerable<IPropCue> items, int index, bool isCopy)
	{
		// Copies are cloned first so the originals stay where they are, and the whole drop undoes
		// as one step.
		UndoStack?.BeginCommit(UndoActionTypes.MovePropGroup.ToAction());
		items = ((!isCopy) ? items : items.CloneItems());
		InsertProps(items, index);
		UndoStack?.EndCommit();
	}

	public void InsertProp(IPropCue cue, int index, bool isReversible = true)
	{
		// The handler is hooked here and unhooked in RemoveProps, so only cues currently in the
		// group trigger PropsUpdated.
		cue.DataModified += OnDataModified;
		cue.UndoStack = UndoStack;
		cue.ParentCollectionID = ID;
		cue.ParentCollectionName = Name;
		base.Collection.Insert(base.Collection.ClampIndexExclusive(index), cue);
		if (isReversible)
		{
			// Undo removes the cue again; redo repeats the same wiring and the insert at the
			// original requested index.
			UndoStack?.Commit(UndoActionTypes.AddProp.ToAction(), delegate
			{
				RemoveProp(cue);
			}, delegate
			{
				cue.DataModified += OnDataModified;
				cue.UndoStack = UndoStack;
				cue.ParentCollectionID = ID;
				cue.ParentCollectionName = Name;
				base.Collection.Insert(base.Collection.ClampIndexExclusive(index), cue);
			}, null, null, false);
		}
	}

	public IPropCue InsertProp(TemplateSlide template, int index)
	{
		PropCue propCue = new PropCue(App, FactoryProvider, TransitionDescriptions, template)
		{
			Name = _localization.Get("PROPS_WINDOW_NEW_PROP_name").DuplicateName(base.Collection.Select((IPropCue g) => g.Name), (string n) => n)
		};
		InsertProp(propCue, index);
		return propCue;
	}

	public void InsertProps(IEnumerable<IPropCue> cues, int index)
	{
		// A null sequence does nothing and opens no empty undo group.
		if (cues != null)
		{
			UndoStack?.BeginCommit(UndoActionTypes.AddProp.ToAction());
			cues.ForEach(delegate(IPropCue m)
			{
				// The index advances after each cue so the cues stay contiguous: three cues at
				// index 2 land at 2, 3 and 4.
				InsertProp(m, index++);
			});
			UndoStack?.EndCommit();
		}
	}

	public void MoveTo(IEnumerable<IPropCue> items, int index)
	{
		IPropCue propCue = items.FirstOrDefault();
		// The undo position is taken from the first item only; -1 if there is none or it is not in
		// the group.
		int origIndex = ((propCue == null) ? (-1) : base.Collection.IndexOf(propCue));
		// When the item sat after the target, the undo index is shifted by one: an item at 5 moved
		// to 2 is undone with MoveTo(items, 6).
		if (origIndex > index)
		{
			origIndex++;
		}
		base.Collection.MoveTo(items, index);
		UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MovePropGroup), delegate
		{
			MoveTo(items, origIndex);
		}, delegate
		{
			MoveTo(items, index);
		}, null, null, true);
	}

	public void PasteInto(IEnumerable<IPropCue> items, int index)
	{
		InsertProps(items, index);
	}

	public void RemoveProp(IPropCue cue, bool isReversible = true)
	{
		RemoveProps(cue.ToEnumerable(), isReversible);
	}

	public void RemoveProps(IEnumerable<IPropCue> cues, bool isReversible = true)
	{
		// Indexes are taken before removal, so undo puts each prop back where it was; all
		// removals undo as one step.
		var removed = cues.Select(c => (Cue: c, Index: base.Collection.IndexOf(c))).Where(r => r.Index >= 0).OrderBy(r => r.Index).ToArray();
		foreach (var (cue, _) in removed)
		{
			// Unhooking first stops a removed cue from raising PropsUpdated for this group
			// afterwards.
			cue.DataModified -= OnDataModified;
			base.Collection.Remove(cue);
		}
		if (isReversible)
		{
			// Undo reinserts in ascending index order, which restores the original layout: cues
			// removed from 1 and 4 go back to 1 and then 4. Redo removes them again without
			// recording a new step.
			UndoStack?.Commit(() => removed.ForEach(r => InsertProp(r.Cue, r.Index, false)), () => RemoveProps(removed.Select(r => r.Cue), false));
		}
	}

	/// <summary>
	/// Only the group's ID, name, flag and the UUIDs of its cues are written, not the cue contents;
	/// a null name is written as an empty string.
	/// </summary>
	public RVProtoData.PropDocument.Types.PropCollection Serialize()
	{
		RVProtoData.PropDocument.Types.PropCollection propCollection = new RVProtoData.PropDocument.Types.PropCollection
		{
			Uuid = ID.ToUUID(),
			Name = (Name ?? string.Empty),
			SinglePropEnabled = SingleMode
		};
		foreach (IPropCue item in base.Collection)
		{
			propCollection.Items.Add(new RVProtoData.PropDocument.Types.PropCollection.Types.Item
			{
				PropCueUuid = item.ID.ToUUID()
			});
		}
		return propCollection;
	}

	private void OnNameChanged(string o, string n, bool isReversible)
	{
		if (isReversible)
		{
			// The property name and its old and new values are recorded, so undo and redo restore
			// the value through the property itself.
			UndoStack?.Commit(UndoActionTypes.RenamePropGroup.ToAction(), this, "Name", o, n);
		}
		OnDataModified();
	}

	private void OnSingleModeChanged(bool o, bool n, bool isReversible)
	{
		if (isReversible)
		{
			UndoStack?.Commit(UndoActionTypes.PropGroupSingleMode.ToAction(), this, "SingleMode", o, n);
		}
		OnDataModified();
	}

	/// <summary>
	/// Matches the cue's DataModified signature so a single handler can be attached and detached
	/// per cue.
	/// </summary>
	private void OnDataModified(Cue cue)
	{
		OnDataModified();
	}

	protected void OnDataModified()
	{
		DataModified?.Invoke();
		_eventPublisher.Publish(new PropsUpdated());
	}

	/// <summary>
	/// Every collection change, including ones made by the binder, reports the group as modified.
	/// </summary>
	protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
	{
		base.OnCollectionChanged(e);
		OnDataModified();
	}
}
