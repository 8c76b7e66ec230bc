/*
 * Holds an ordered, observable list of effect parameters with a name, an ID and a dirty flag, and
 * keeps that list in step with entity collections and serialized effect lists. Each add, insert,
 * remove or replace hooks or unhooks the item's ParametersChanged, sets HasChanges and raises
 * DataModified. Edits to an item arrive through Parameters_DataModified. Changes coming from the
 * bound entity run inside ApplyRemoteChange, so listeners can read IsApplyingRemoteChange to tell
 * them apart from local edits. After Lock, the guarded mutators throw.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using ProPresenter.DO.Utility;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Security;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Effects.Extensions;
using Pro.DO.Extensions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Serialization.Utility;
using Pro.Serialization.V2;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using Pro.Timeline;
using Pro.UI.Effects.Presets;
using Effect = Pro.SerializationInterop.RVProtoData.Effect;

namespace ProPresenter.DO.Media;

public class EffectsCollection : ImmutableObservableCollection<EffectParameters>, IDragDropCollection<EffectParameters>, ICloneable<EffectsCollection>
{
	private Guid _id = Guid.Empty;
	private string _name;
	private bool _hasChanges;
	private bool _isApplyingRemoteChange;

	/// <summary>
	/// Builds a two-way binding. Local list changes are written to the entity collection. Entity
	/// changes are applied back on the scheduler inside ApplyRemoteChange. Items are paired by
	/// parameters ID against entity Uuid.
	/// </summary>
	public static ObjectBinder<EffectsCollection, IComplexCollection<IEffect>> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IReadOnlyList<EffectDescription> availableEffects, EffectsCollection left, IComplexCollection<IEffect> right)
	{
		// Inserts and removals go through InsertEffect and RemoveEffect, so they throw on a locked
		// collection; moves call Collection.Move directly.
		var effects = new KeyedListBinding<EffectParameters, IEffect>(
			parameters => parameters.ID,
			entity => entity.Uuid!.Value,
			(parameters, entity) => EffectParameters.CreateBinder(entityFactory, parameters, entity),
			_ => entityFactory.Create<IEffect>(),
			entity => new EffectParameters(entity.Uuid!.Value, entity.RenderId!.Value, availableEffects),
			left.InsertEffect,
			left.Collection.Move,
			left.RemoveEffect);

		return new ObjectBinder<EffectsCollection, IComplexCollection<IEffect>>(left, right)
			.Bind(
				l => l.Collection.WhenCollectionChangeArgs(),
				r => r.WhenCollectionChanges,
				(l, change, r) => effects.Write(l.Collection, change, r),
				(r, l) => l.ApplyRemoteChange(() => effects.Apply(r, l.Collection)),
				scheduler: scheduler.Scheduler)
			.RegisterChildDisposable(() => effects);
	}

	/// <summary>
	/// Matches entities to parameters by ID and creates a serialized entity for each unmatched
	/// item. It then writes every item's values into the entity at the same index.
	/// </summary>
	public void SerializeToEntity(IEntityFactory entityFactory, Pro.Entity.Collections.ICollection<IEffect> effects)
	{
		effects.SynchronizeFrom(Collection,
			(lParameters, rEffect) => lParameters.ID == rEffect.Uuid!.Value,
			lParameters =>
			{
				var entity = entityFactory.Create<IEffect>();
				lParameters.SerializeToEntity(entityFactory, entity);
				return entity;
			});

		// Relies on the synchronization leaving effects.Items with the same order and count as
		// Collection.
		for (var i = 0; i < Collection.Count; i++)
		{
			Collection[i].SerializeValuesToEntity(entityFactory, effects.Items[i]);
		}
	}

	/// <summary>
	/// Reconciles the local list to the entity items: unmatched entities become new parameters
	/// inserted at their index, reorders use Collection.Move, and leftover items are removed by
	/// index.
	/// </summary>
	public void DeserializeEntity(Pro.Entity.Collections.ICollection<IEffect> effects, IReadOnlyList<EffectDescription> availableEffects)
	{
		CollectionHelper.SynchronizeTo(effects.Items, Collection,
			(rEffect, lParameters) => lParameters.ID == rEffect.Uuid!.Value,
			(rEffect, index) =>
			{
				var parameters = new EffectParameters(rEffect.Uuid!.Value, rEffect.RenderId!.Value, availableEffects);
				parameters.DeserializeEntity(rEffect);
				InsertEffect(parameters, index);
			},
			Collection.Move,
			index =>
			{
				var parameters = Collection[index];
				RemoveEffect(parameters);
			});
	}

	public Guid ID
	{
		get => _id;
		// Changing the ID raises DataModified.
		set => SetValue(nameof(ID), ref _id, value, OnDataModified);
	}

	public string Name
	{
		get => _name;
		// Changing the name raises FilenameModified with the new name, not DataModified.
		set => SetValue(nameof(Name), ref _name, value, (o, n) => FilenameModified?.Invoke(this, n));
	}

	public bool HasChanges
	{
		get => _hasChanges;
		set => SetValue(nameof(HasChanges), ref _hasChanges, value, OnDataModified);
	}

	public bool IsLocked { get; private set; }

	public bool IsApplyingRemoteChange => _isApplyingRemoteChange;

	public event Action<EffectsCollection> DataModified;
	public event Action<EffectsCollection, EffectParameters> ParametersDataModified;
	public event Action<EffectsCollection, string> FilenameModified;

	public EffectsCollection(string name = "")
		: base(new ConcurrentObservableCollection<EffectParameters>())
	{
		_name = name;
	}

	public void ReplaceEffect(EffectParameters targetParameters, EffectParameters newParameters)
	{
		if (!IsLocked)
		{
			OnReplaceEffect(targetParameters, newParameters);

			OnDataModified();
		}
		else
		{
			throw new Exception("Update to collection not allowed. Collection is locked.");
		}
	}

	public void AddEffect(EffectParameters parameters)
	{
		if (!IsLocked)
		{
			OnAddEffects([parameters]);

			OnDataModified();
		}
		else
		{
			throw new Exception("Update to collection not allowed. Collection is locked.");
		}
	}

	/// <summary>
	/// Private, so it is used only by the entity bindings to place an item at a given position.
	/// </summary>
	private void InsertEffect(EffectParameters parameters, int index)
	{
		if (!IsLocked)
		{
			OnInsertEffect(parameters, index);

			OnDataModified();
		}
		else
		{
			throw new Exception("Update to collection not allowed. Collection is locked.");
		}
	}

	public void RemoveEffect(EffectParameters parameters)
	{
		if (!IsLocked)
		{
			OnRemoveEffects([parameters]);

			OnDataModified();
		}
		else
		{
			throw new Exception("Update to collection not allowed. Collection is locked.");
		}
	}

	public void RemoveAllEffects()
	{
		if (!IsLocked)
		{
			OnRemoveEffects(Collection);
			OnDataModified();
		}
		else
		{
			throw new Exception("Update to collection not allowed. Collection is locked.");
		}
	}

	/// <summary>
	/// Replaces the whole list, then clears HasChanges, because the removal and the addition each
	/// set it to true.
	/// </summary>
	public void UpdateEffects(IEnumerable<EffectParameters> effects)
	{
		OnRemoveEffects(Collection);
		OnAddEffects(effects);

		HasChanges = false;

		OnDataModified();
	}

	/// <summary>
	/// Takes the preset's name and marks changes only when the effects differ. No callback is
	/// passed, so neither FilenameModified nor DataModified is raised.
	/// </summary>
	public void LinkToPreset(EffectsCollection preset)
	{
		SetValue(nameof(Name), ref _name, preset.Name);
		SetValue(nameof(HasChanges), ref _hasChanges, !HasSameEffectsAs(preset));
	}

	/// <summary>
	/// Equal only when the counts match and each position holds items that pass the != check with
	/// the same IsEnabled. For example, lists of 2 and 3 items differ, and so do the same two
	/// effects in swapped order.
	/// </summary>
	private bool HasSameEffectsAs(EffectsCollection preset)
	{
		if (Count != preset.Count)
		{
			return false;
		}

		for (var i = 0; i < Count; i++)
		{
			if (this[i] != preset[i] || this[i].IsEnabled != preset[i].IsEnabled)
			{
				return false;
			}
		}

		return true;
	}

	private void OnAddEffects(IEnumerable<EffectParameters> effects)
	{
		HasChanges = true;

		effects.ForEach(e =>
		{
			e.ParametersChanged += Parameters_DataModified;

			Collection.Add(e);
		});
	}

	private void OnInsertEffect(EffectParameters effect, int index)
	{
		HasChanges = true;

		effect.ParametersChanged += Parameters_DataModified;

		Collection.Insert(index, effect);
	}

	private void OnRemoveEffects(IEnumerable<EffectParameters> effects)
	{
		HasChanges = true;

		effects.ForEach(e =>
		{
			e.ParametersChanged -= Parameters_DataModified;

			// Matches by reference, so only that exact instance is removed. An item that is not in
			// the list is only unhooked.
			var eIndex = Collection.FindIndex(effect => ReferenceEquals(effect, e));
			if (eIndex >= 0)
			{
				Collection.RemoveAt(eIndex);
			}
		});
	}

	private void OnReplaceEffect(EffectParameters targetParameters, EffectParameters newParameters)
	{
		HasChanges = true;

		targetParameters.ParametersChanged -= Parameters_DataModified;

		newParameters.ParametersChanged += Parameters_DataModified;

		var targetIndex = Collection.IndexOf(targetParameters);
		if (targetIndex >= 0)
		{
			Collection[targetIndex] = newParameters;
		}
	}

	/// <summary>
	/// Dragging items in or out is rejected; reordering goes through MoveTo.
	/// </summary>
	void IDragDropCollection<EffectParameters>.DraggedFrom(IEnumerable<EffectParameters> items)
	{
		throw new NotSupportedException("Removing items from drag source not supported.");
	}

	void IDragDropCollection<EffectParameters>.DroppedInto(IEnumerable<EffectParameters> items, int index, bool isCopy)
	{
		throw new NotSupportedException("Adding items from drag source not supported.");
	}

	/// <summary>
	/// Marks changes and raises DataModified every time it is called.
	/// </summary>
	public void MoveTo(IEnumerable<EffectParameters> items, int index)
	{
		HasChanges = true;

		Collection.MoveTo(items, index);

		OnDataModified();
	}

	/// <summary>
	/// Handles each item's ParametersChanged. When the item is applying a remote change, the
	/// notification is wrapped in ApplyRemoteChange, so collection listeners see the same flag.
	/// </summary>
	private void Parameters_DataModified(EffectParameters parameters)
	{
		HasChanges = true;

		if (parameters.IsApplyingRemoteChange)
		{
			ApplyRemoteChange(() => OnParametersDataModified(parameters));
		}
		else
		{
			OnParametersDataModified(parameters);
		}
	}

	/// <summary>
	/// Restores the previous flag rather than clearing it, so nested calls keep the outer value.
	/// The finally block resets it even when apply throws.
	/// </summary>
	internal void ApplyRemoteChange(Action apply)
	{
		var wasApplying = _isApplyingRemoteChange;
		_isApplyingRemoteChange = true;
		try
		{
			apply();
		}
		finally
		{
			_isApplyingRemoteChange = wasApplying;
		}
	}

	/// <summary>
	/// Sets ID and name through the fields rather than the setters, then adds a copy of each item.
	/// HasChanges is restored afterwards because AddEffect sets it. The clone starts unlocked.
	/// </summary>
	public EffectsCollection Clone()
	{
		var effectsCollection = new EffectsCollection("")
		{
			_id = _id,
			_name = _name
		};

		foreach (var each in this)
		{
			effectsCollection.AddEffect(each.MakeCopy());
		}

		effectsCollection._hasChanges = _hasChanges;

		return effectsCollection;
	}

	/// <summary>
	/// Only Lock sets IsLocked, and nothing here sets it back to false.
	/// </summary>
	public void Lock()
	{
		IsLocked = true;
	}

	public List<Effect> SerializeEffects()
	{
		var effects = new List<Effect>();

		foreach (var each in this)
		{
			effects.Add(each.Serialize());
		}

		return effects;
	}

	/// <summary>
	/// Sets the ID, then reconciles the list. An item matches an effect only when the effect has a
	/// Uuid equal to the item's description ID that also appears in availableEffects. New items
	/// take the effect's Uuid, RenderId and Enabled. Adds and removals go through the
	/// locked-checked methods.
	/// </summary>
	public void DeserializeEffects(Guid id, IEnumerable<Effect> effects, IReadOnlyList<EffectDescription> availableEffects)
	{
		ID = id;

		effects.DeserializeCollection(Collection, 
			(p, e) => e.Uuid != null && p?.EffectDescription?.ID == e.Uuid.ToGuid() && availableEffects.Any(a => a.ID == e.Uuid.ToGuid()), 
			(e) => new EffectParameters(e.Uuid.ToGuid(), e.RenderId, availableEffects, e.Enabled),
			AddEffect, 
			RemoveEffect,
			(p, e) => p?.Deserialize(e));
	}

	private void OnDataModified()
	{
		DataModified?.Invoke(this);
	}

	/// <summary>
	/// Raises ParametersDataModified first, then the general DataModified.
	/// </summary>
	private void OnParametersDataModified(EffectParameters parameters)
	{
		ParametersDataModified?.Invoke(this, parameters);

		OnDataModified();
	}
}
