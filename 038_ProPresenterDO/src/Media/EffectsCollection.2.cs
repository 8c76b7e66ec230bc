/*
 * Keeps an ordered, observable list of effect parameter sets together with an ID, a name and a
 * change flag, and keeps that list in step with entity documents, entity collections and
 * serialized Effect and Preset messages. Local edits go through the On* helpers, which set
 * HasChanges and subscribe or unsubscribe the collection from each item's ParametersChanged event;
 * the public wrappers then raise DataModified. Changes that arrive from a bound document run
 * inside ApplyRemoteChange, so listeners can read IsApplyingRemoteChange to tell them apart from
 * local edits. After Lock, the add, insert, remove and replace methods throw, but UpdateEffects
 * and MoveTo do not check the lock.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Effects;
using Pro.DO.Effects.Descriptions;
using Pro.DO.Effects.Extensions;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;

namespace ProPresenter.DO.Media
{
	public class EffectsCollection : ImmutableObservableCollection<EffectParameters>, IDragDropCollection<EffectParameters>, ICloneable<EffectsCollection>
	{
		/// <summary>
		/// Stays Guid.Empty until the ID setter, DeserializeEffects, Clone or the preset binder
		/// assigns an ID.
		/// </summary>
		private Guid _id = Guid.Empty;

		private string _name;

		private bool _hasChanges;

		/// <summary>
		/// True only while an ApplyRemoteChange delegate is running; the previous value is restored
		/// afterwards.
		/// </summary>
		private bool _isApplyingRemoteChange;

		public Guid ID
		{
			get
			{
				return _id;
			}
			set
			{
				// Passes OnDataModified as the SetValue callback, so an ID change can notify
				// DataModified listeners.
				SetValue("ID", ref _id, value, OnDataModified);
			}
		}

		/// <summary>
		/// Two-way effects binder that pairs items by EffectParameters.ID equal to IEffect.Uuid.
		/// Going left to right, parameters with no matching entity get a new IEffect from the
		/// factory. Going right to left, entities with no matching parameters get new
		/// EffectParameters, matched items are moved into the entity order, and unmatched
		/// parameters are removed.
		/// </summary>
		public static ObjectBinder<EffectsCollection, IComplexCollection<IEffect>> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IReadOnlyList<EffectDescription> availableEffects, EffectsCollection left, IComplexCollection<IEffect> right)
		{
			return new ObjectBinder<EffectsCollection, IComplexCollection<IEffect>>(left, right).Bind((EffectsCollection l) => l.WhenCollectionChanges(), (IComplexCollection<IEffect> r) => r.WhenCollectionChanges, delegate (EffectsCollection l, IComplexCollection<IEffect> r)
			{
				r.SynchronizeFrom<EffectParameters>((IEnumerable<EffectParameters>)l, (EffectParameters lParameters, IEffect rEffect) => lParameters.ID == rEffect.Uuid.Value, delegate (EffectParameters lParameters)
				{
					IEffect iEffect = entityFactory.Create<IEffect>();
					ObjectBinder<EffectParameters, IEffect> binder = EffectParameters.CreateBinder(entityFactory, lParameters, iEffect);
					// Copies the parameters' current values into the new entity before
					// SynchronizeFrom receives it.
					binder.InitializeRightFromLeft();
					// Registers the per-item binder as a linked disposable of the entity it writes
					// to.
					iEffect.RegisterLinkedDisposable(binder);
					return iEffect;
				});
			}, delegate (IComplexCollection<IEffect> r, EffectsCollection l)
			{
				// Sets the remote-change flag for the whole synchronization, so the DataModified
				// events raised by inserts and removes can be recognized as coming from the
				// document.
				l.ApplyRemoteChange(delegate
				{
					CollectionHelper.SynchronizeTo((IEnumerable<IEffect>)r.Items, (IReadOnlyList<EffectParameters>)l, (IEffect rEffect, EffectParameters lParameters) => lParameters.ID == rEffect.Uuid.Value, delegate (IEffect rEffect, int i)
					{
						EffectParameters effectParameters = new EffectParameters(rEffect.Uuid.Value, rEffect.RenderId.Value, availableEffects);
						ObjectBinder<EffectParameters, IEffect> binder = EffectParameters.CreateBinder(entityFactory, effectParameters, rEffect);
						binder.InitializeLeftFromRight();
						rEffect.RegisterLinkedDisposable(binder);
						// Uses InsertEffect, so on a locked collection this throws partway through
						// the synchronization.
						l.InsertEffect(effectParameters, i);
					}, l.Collection.Move, delegate (int index)
					{
						// Looks up the item at the index and removes it by reference through
						// RemoveEffect, which checks the lock and raises DataModified.
						EffectParameters parameters = ((ReadOnlyCollection<EffectParameters>)(object)l)[index];
						l.RemoveEffect(parameters);
					});
				});
			}, (IScheduler)null, scheduler.Scheduler, "");
		}

		/// <summary>
		/// Binds a preset to its document: ID and name, and the effects through <see cref="CreateBinder"/>.
		/// A name read from the document is applied as a remote change.
		/// </summary>
		public static ObjectBinder<EffectsCollection, IEffect.Types.IPresetDoc> CreatePresetBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IReadOnlyList<EffectDescription> availableEffects, EffectsCollection left, IEffect.Types.IPresetDoc right)
		{
			// This binder is built first so that the preset binder can run its initialization in
			// both directions and can own it as a child disposable.
			ObjectBinder<EffectsCollection, IComplexCollection<IEffect>> effects = CreateBinder(scheduler, entityFactory, availableEffects, left, right.Effects);
			return new ObjectBinder<EffectsCollection, IEffect.Types.IPresetDoc>(left, right)
				.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l.ID = r.Uuid.Value)
				.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges, (l, r) => r.Name.Set(l.Name), (r, l) => l.ApplyRemoteChange(() => l.Name = r.Name.Value))
				.DoOnInitializeRightFromLeft(effects.InitializeRightFromLeft)
				.DoBeforeInitializeLeftFromRight(effects.InitializeLeftFromRight)
				.RegisterChildDisposable(effects);
		}

		public void SerializeToEntity(IEntityFactory entityFactory, Pro.Entity.Collections.ICollection<IEffect> effects)
		{
			// New entities get a full SerializeToEntity; entities that already match by ID are
			// kept.
			effects.SynchronizeFrom((IEnumerable<EffectParameters>)base.Collection, (EffectParameters lParameters, IEffect rEffect) => lParameters.ID == rEffect.Uuid.Value, delegate (EffectParameters lParameters)
			{
				IEffect iEffect = entityFactory.Create<IEffect>();
				lParameters.SerializeToEntity(entityFactory, iEffect);
				return iEffect;
			});
			// Indexes effects.Items with the collection's own indices, so this relies on the
			// synchronization above leaving both lists in the same order.
			for (int i = 0; i < base.Collection.Count; i++)
			{
				base.Collection[i].SerializeValuesToEntity(entityFactory, effects.Items[i]);
			}
		}

		public void DeserializeEntity(Pro.Entity.Collections.ICollection<IEffect> effects, IReadOnlyList<EffectDescription> availableEffects)
		{
			// Applies the same matching as the binder's right-to-left path, but without per-item
			// binders and outside ApplyRemoteChange.
			CollectionHelper.SynchronizeTo((IEnumerable<IEffect>)effects.Items, (IReadOnlyList<EffectParameters>)base.Collection, (IEffect rEffect, EffectParameters lParameters) => lParameters.ID == rEffect.Uuid.Value, delegate (IEffect rEffect, int index)
			{
				EffectParameters effectParameters = new EffectParameters(rEffect.Uuid.Value, rEffect.RenderId.Value, availableEffects);
				effectParameters.DeserializeEntity(rEffect);
				InsertEffect(effectParameters, index);
			}, base.Collection.Move, delegate (int index)
			{
				EffectParameters parameters = base.Collection[index];
				RemoveEffect(parameters);
			});
		}

		/// <summary>
		/// Raised by the public mutators, by OnParametersDataModified, and through the ID and
		/// HasChanges SetValue callbacks.
		/// </summary>
		public event Action<EffectsCollection> DataModified;

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// A name change notifies FilenameModified with the new name; it does not raise
				// DataModified.
				SetValue("Name", ref _name, value, delegate(string o, string n)
				{
					this.FilenameModified?.Invoke(this, n);
				});
			}
		}

		/// <summary>
		/// Raised when a contained item fires ParametersChanged, just before DataModified.
		/// </summary>
		public event Action<EffectsCollection, EffectParameters> ParametersDataModified;

		public bool HasChanges
		{
			get
			{
				return _hasChanges;
			}
			set
			{
				SetValue("HasChanges", ref _hasChanges, value, OnDataModified);
			}
		}

		/// <summary>
		/// Set only by Lock and never cleared here; checked by ReplaceEffect, AddEffect,
		/// InsertEffect, RemoveEffect and RemoveAllEffects.
		/// </summary>
		public bool IsLocked { get; private set; }

		public bool IsApplyingRemoteChange => _isApplyingRemoteChange;

		public event Action<EffectsCollection, string> FilenameModified;

		public EffectsCollection(string name = "")
			: base(new ConcurrentObservableCollection<EffectParameters>())
		{
			_name = name;
		}

		public void ReplaceEffect(EffectParameters targetParameters, EffectParameters newParameters)
		{
			if (IsLocked)
			{
				throw new Exception("Update to collection not allowed. Collection is locked.");
			}
			// If targetParameters is not in the list, nothing is replaced, but HasChanges is still
			// set and DataModified is still raised.
			OnReplaceEffect(targetParameters, newParameters);
			OnDataModified();
		}

		public void AddEffect(EffectParameters parameters)
		{
			if (IsLocked)
			{
				throw new Exception("Update to collection not allowed. Collection is locked.");
			}
			OnAddEffects(new EffectParameters[1] { parameters });
			OnDataModified();
		}

		private void InsertEffect(EffectParameters parameters, int index)
		{
			if (IsLocked)
			{
				throw new Exception("Update to collection not allowed. Collection is locked.");
			}
			OnInsertEffect(parameters, index);
			OnDataModified();
		}

		public void RemoveEffect(EffectParameters parameters)
		{
			if (IsLocked)
			{
				throw new Exception("Update to collection not allowed. Collection is locked.");
			}
			OnRemoveEffects(new EffectParameters[1] { parameters });
			OnDataModified();
		}

		public void RemoveAllEffects()
		{
			if (IsLocked)
			{
				throw new Exception("Update to collection not allowed. Collection is locked.");
			}
			OnRemoveEffects(base.Collection);
			OnDataModified();
		}

		/// <summary>
		/// Skips the lock check. The On* helpers set HasChanges to true, and then it is reset to
		/// false, so a full replacement counts as the unmodified state.
		/// </summary>
		public void UpdateEffects(IEnumerable<EffectParameters> effects)
		{
			OnRemoveEffects(base.Collection);
			OnAddEffects(effects);
			HasChanges = false;
			OnDataModified();
		}

		/// <summary>
		/// Calls SetValue without callbacks, so neither FilenameModified nor DataModified is
		/// raised. HasChanges becomes true only when the effects differ from the preset's.
		/// </summary>
		public void LinkToPreset(EffectsCollection preset)
		{
			SetValue("Name", ref _name, preset.Name);
			SetValue("HasChanges", ref _hasChanges, !HasSameEffectsAs(preset));
		}

		/// <summary>
		/// The lists are the same only when the counts are equal and, at each index, the items pass
		/// the != check and have the same IsEnabled. For example, lists of 2 and 3 items return
		/// false at the count check.
		/// </summary>
		private bool HasSameEffectsAs(EffectsCollection preset)
		{
			if (((ReadOnlyCollection<EffectParameters>)(object)this).Count != ((ReadOnlyCollection<EffectParameters>)(object)preset).Count)
			{
				return false;
			}
			for (int i = 0; i < ((ReadOnlyCollection<EffectParameters>)(object)this).Count; i++)
			{
				if (((ReadOnlyCollection<EffectParameters>)(object)this)[i] != ((ReadOnlyCollection<EffectParameters>)(object)preset)[i] || ((ReadOnlyCollection<EffectParameters>)(object)this)[i].IsEnabled != ((ReadOnlyCollection<EffectParameters>)(object)preset)[i].IsEnabled)
				{
					return false;
				}
			}
			return true;
		}

		private void OnAddEffects(IEnumerable<EffectParameters> effects)
		{
			HasChanges = true;
			effects.ForEach(delegate(EffectParameters e)
			{
				// Subscribes before adding, so any later parameter change on the item reaches
				// Parameters_DataModified.
				e.ParametersChanged += Parameters_DataModified;
				base.Collection.Add(e);
			});
		}

		private void OnInsertEffect(EffectParameters effect, int index)
		{
			HasChanges = true;
			effect.ParametersChanged += Parameters_DataModified;
			base.Collection.Insert(index, effect);
		}

		private void OnRemoveEffects(IEnumerable<EffectParameters> effects)
		{
			HasChanges = true;
			effects.ForEach(delegate(EffectParameters e)
			{
				e.ParametersChanged -= Parameters_DataModified;
				base.Collection.Remove(e);
			});
		}

		private void OnReplaceEffect(EffectParameters targetParameters, EffectParameters newParameters)
		{
			HasChanges = true;
			targetParameters.ParametersChanged -= Parameters_DataModified;
			newParameters.ParametersChanged += Parameters_DataModified;
			// When IndexOf returns -1, the list is left unchanged.
			int index = base.Collection.IndexOf(targetParameters);
			if (index >= 0)
			{
				base.Collection[index] = newParameters;
			}
		}

		/// <summary>
		/// Drag-and-drop adds and removes are rejected; reordering goes through MoveTo.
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
		/// Has no lock check; MoveTo on the backing collection performs the reorder.
		/// </summary>
		public void MoveTo(IEnumerable<EffectParameters> items, int index)
		{
			HasChanges = true;
			base.Collection.MoveTo(items, index, null);
			OnDataModified();
		}

		private void Parameters_DataModified(EffectParameters parameters)
		{
			HasChanges = true;
			// Forwards a change that the item marks as remote inside ApplyRemoteChange, so the
			// collection reports the same remote state to its listeners.
			if (parameters.IsApplyingRemoteChange)
			{
				ApplyRemoteChange(delegate
				{
					OnParametersDataModified(parameters);
				});
			}
			else
			{
				OnParametersDataModified(parameters);
			}
		}

		internal void ApplyRemoteChange(Action apply)
		{
			// Saves the flag and restores it in finally, so nested calls keep the outer call's
			// state and an exception cannot leave the flag set. For example, the outer call goes
			// false→true, the inner call goes true→true and restores true, and the outer call
			// restores false.
			bool isApplyingRemoteChange = _isApplyingRemoteChange;
			_isApplyingRemoteChange = true;
			try
			{
				apply();
			}
			finally
			{
				_isApplyingRemoteChange = isApplyingRemoteChange;
			}
		}

		public EffectsCollection Clone()
		{
			EffectsCollection effectsCollection = new EffectsCollection();
			// Copies the fields directly, so SetValue callbacks and notifications do not fire on
			// the clone.
			effectsCollection._id = _id;
			effectsCollection._name = _name;
			foreach (EffectParameters item in (ReadOnlyCollection<EffectParameters>)(object)this)
			{
				// Each AddEffect sets HasChanges to true, so the source's flag is copied after the
				// loop. IsLocked is not copied, so the clone starts unlocked.
				effectsCollection.AddEffect(item.MakeCopy());
			}
			effectsCollection._hasChanges = _hasChanges;
			return effectsCollection;
		}

		public void Lock()
		{
			IsLocked = true;
		}

		public List<Effect> SerializeEffects()
		{
			List<Effect> list = new List<Effect>();
			foreach (EffectParameters item2 in (ReadOnlyCollection<EffectParameters>)(object)this)
			{
				Effect item = item2.Serialize();
				list.Add(item);
			}
			return list;
		}

		public void DeserializeEffects(Guid id, IEnumerable<Effect> effects, IReadOnlyList<EffectDescription> availableEffects)
		{
			ID = id;
			SerializationHelper.DeserializeCollection((IEnumerable<EffectParameters>)base.Collection, effects, delegate(EffectParameters p, Effect e)
			{
				// Existing parameters match a message only when the message has a Uuid, the
				// parameters' description ID equals it, and that ID is among availableEffects.
				if (e.Uuid != null)
				{
					Guid? iD = p?.EffectDescription?.ID;
					Guid guid = e.Uuid.ToGuid();
					if (iD.HasValue && iD.GetValueOrDefault() == guid)
					{
						return availableEffects.Any((EffectDescription a) => a.ID == e.Uuid.ToGuid());
					}
				}
				return false;
			}, (Effect e) => new EffectParameters(e.Uuid.ToGuid(), e.RenderId, availableEffects, e.Enabled), AddEffect, RemoveEffect, delegate(EffectParameters p, Effect e)
			{
				p?.Deserialize(e);
			});
		}

		public Effect.Types.Preset SerializePreset()
		{
			Effect.Types.Preset preset = new Effect.Types.Preset
			{
				Uuid = ID.ToUUID(),
				Name = Name
			};
			preset.Effects.AddRange(SerializeEffects());
			return preset;
		}

		public void DeserializePreset(string name, Effect.Types.Preset preset, IReadOnlyList<EffectDescription> availableEffects)
		{
			// Uses the Name setter, so FilenameModified fires; the preset's own name in the
			// message is not read here.
			Name = name;
			DeserializeEffects(preset.Uuid.ToGuid(), preset.Effects, availableEffects);
		}

		private void OnDataModified()
		{
			this.DataModified?.Invoke(this);
		}

		private void OnParametersDataModified(EffectParameters parameters)
		{
			// Listeners receive the item-level event before the collection-level DataModified.
			this.ParametersDataModified?.Invoke(this, parameters);
			OnDataModified();
		}
	}
}
