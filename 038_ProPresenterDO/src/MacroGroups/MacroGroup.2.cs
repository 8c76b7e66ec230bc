/*
 * Keeps an undoable, observable list of macros in step with a macro collection entity through a
 * two-way binder. Edits go through shared insert and remove paths that hook each macro's events,
 * stamp it with the group's id and name, and record undo steps. Edits that arrive from the entity
 * side pass a false reversible flag, so they change the list without adding undo entries. Every
 * change raises DataModified and publishes a MacrosUpdated event carrying the current list.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using static Pro.Entity.IMacrosDocument.Types;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Macros;
using Pro.DO.Utility;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Events;
using ProPresenter.DO.Settings;
using IMacro = Pro.DO.Triggering.IMacro;

namespace ProPresenter.DO.MacroGroups {
	public class MacroGroup : ImmutableObservableCollection<ProPresenterMacro>, IMacroGroup, IDragDropCollection<ProPresenterMacro>, ICutPasteCollection<IMacro>, IActionRepoContainer, ICloneable<MacroGroup>, IIdentifiable {
		private readonly IApplicationEventPublisher _eventPublisher;
		private readonly IApp _app;
		private Guid _id = Guid.NewGuid();
		private string _name;
		private UndoStack _undoStack;

		/// <summary>
		/// Binds ID, Name and the macro list in both directions. Each macro added on either side
		/// gets its own Macro binder, registered on the entity so that the binder is disposed along
		/// with it.
		/// </summary>
		public static ObjectBinder<MacroGroup, IMacroCollection> CreateBinder(
			IUiScheduler scheduler,
			IActionBinderFactory actionBinderFactory,
			IEntityFactory entityFactory,
			MacroGroup left, IMacroCollection right
		) => new ObjectBinder<MacroGroup, IMacroCollection>(left, right)
			.Bind(
				l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges,
				(l, r) => { r.Uuid.Set(l.ID); }, (r, l) => { l.ID = r.Uuid.Value; }
			)
			.Bind(
				l => l.WhenPropertyChanges(nameof(Name)), r => r.Name.WhenValueChanges,
				(l, r) => r.Name.Set(l.Name), (r, l) => l.SetValue(nameof(Name), ref l._name, r.Name.Value, (o, n) => l.OnNameChanged(o, n, false))
			)
			.Bind(
				l => l.Collection.WhenCollectionChanges(), r => r.Macros.WhenCollectionChanges,
				(l, r) => r.Macros.SynchronizeFrom(
					l
					, (model, entity) => entity.Uuid.Value == model.ID
					, model => {
						var entity = entityFactory.Create<Pro.Entity.IMacrosDocument.Types.IMacro>();
						var binder = Macro.CreateBinder(
							scheduler,
							actionBinderFactory,
							entityFactory,
							model,
							entity
						);
						entity.RegisterLinkedDisposable(binder);
						// The new entity is filled from the model before it is returned, so it
						// enters the entity list already carrying the macro's values.
						binder.InitializeRightFromLeft();
						return entity;
					}
				),
				(r, l) => r.Macros.Items.SynchronizeTo(
					l
					, (entity, model) => model.ID == entity.Uuid.Value,
					(entity, i) => {
						var macro = new ProPresenterMacro();
						var binder = Macro.CreateBinder(
							scheduler,
							actionBinderFactory,
							entityFactory,
							macro,
							entity
						);
						entity.RegisterLinkedDisposable(binder);
						// The macro is filled from the entity first, then inserted with
						// isReversible false, so the load creates no undo step.
						binder.InitializeLeftFromRight();
						l.InsertMacro(macro, i, false);
					},
					l.Collection.Move,
					i => {
						// ElementAtOrDefault returns null for an index past the end, so a stale
						// index removes nothing.
						var macro = l.Collection.ElementAtOrDefault(i);
						if (macro is not null)
							l.RemoveMacro(macro, false);
					}
				),
				null,
				scheduler.Scheduler
			);

		public MacroGroup(IApplicationEventPublisher eventPublisher, IApp app) {
			_eventPublisher = eventPublisher;
			_app = app;
		}

		public event Action DataModified;
		public event PropertyChangedEventHandler MacroPropertyChanged;

		public UndoStack UndoStack {
			get => _undoStack;
			set {
				_undoStack = value;
				// Only macros already in the group are updated here; macros added later pick up
				// the stack in InsertMacro.
				this.ForEach(m => m.UndoStack = value);
			}
		}

		public Guid ID {
			get => _id;
			private set => SetValue(nameof(ID), ref _id, value, OnDataModified);
		}

		public string Name {
			// An unset name reads as an empty string.
			get => _name ?? String.Empty;
			set => SetValue(nameof(Name), ref _name, value, (o, n) => OnNameChanged(o, n, true));
		}

		private void OnNameChanged(string oldValue, string newValue, bool isReversible) {
			if (isReversible) {
				UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RenameMacroGroup, false), this, nameof(Name), oldValue, newValue);
			}

			OnDataModified();
		}

		public void AddMacro() {
			AddMacro(new ProPresenterMacro { Name = LocalizedStrings.Get("MACROS_WINDOW_NEW_MACRO_name") });
		}

		public void AddMacro(ProPresenterMacro macro)
			=> InsertMacro(WithNewMacroDefaults(macro), Collection.Count);

		public void InsertMacro(ProPresenterMacro macro, int index, bool isReversible = true) {
			// The same local function serves as the redo action, so a redo re-attaches the
			// handlers and re-stamps the parent id and name as well as re-inserting.
			void insert() {
				macro.DataModified += OnDataModified;
				macro.PropertyChanged += OnMacroPropertyChanged;
				macro.UndoStack = UndoStack;
				macro.ParentCollectionID = ID;
				macro.ParentCollectionName = Name;
				Collection.Insert(Collection.ClampIndexExclusive(index), macro);
			}

			insert();
			if (isReversible) {
				UndoStack?.Commit(
					UndoActionTypes.AddMacro.ToAction(),
					() => RemoveMacro(macro),
					insert,
					null,
					null,
					false
				);
			}
		}

		public void InsertMacros(
			IEnumerable<ProPresenterMacro> macros,
			int index
		) {
			if (macros is null)
				return;
			// Begin and EndCommit group the per-macro AddMacro entries into one undo step.
			// Incrementing index keeps the input order: three macros inserted at 2 land at 2, 3
			// and 4.
			UndoStack?.BeginCommit(UndoActionTypes.AddMacro.ToAction());
			macros.ForEach(m => {
				InsertMacro(
					WithNewMacroDefaults(m),
					index++
				);
			});
			UndoStack?.EndCommit();
		}

		private ProPresenterMacro WithNewMacroDefaults(ProPresenterMacro macro) {
			// A default color is replaced by the app's next macro color. The name is checked
			// against every name already in the group, so a clash is given a different name.
			if (macro.Color == default)
				macro.Color = _app.GetNextMacroColor();
			macro.Name = macro.Name.DuplicateName(Collection.Select(m => m.Name), n => n);
			return macro;
		}

		public void RemoveMacro(ProPresenterMacro macro, bool isReversible = true) {
			RemoveMacros(macro.ToEnumerable(), isReversible);
		}

		public void RemoveMacros(IEnumerable<ProPresenterMacro> macros, bool isReversible = true) {
			// Indices are captured before anything is removed. Because they are dictionary keys,
			// passing the same macro twice makes ToDictionary throw.
			var itemIndices =
				macros
					.ToDictionary(m => Collection.IndexOf(m), i => i)
					.OrderBy(m => m.Key)
					.ToArray();
			void remove() {
				// Removal runs from the highest index down so lower indices stay valid. Undo
				// reinserts in ascending order, so macros at 1 and 3 return to 1 and 3.
				itemIndices
					.Reverse()
					.ForEach(
						m => {
							m.Value.DataModified -= OnDataModified;
							m.Value.PropertyChanged -= OnMacroPropertyChanged;
							// The macro is looked up again by its stored index, and whatever sits
							// there now is what gets removed.
							var macro = Collection.ElementAtOrDefault(m.Key);
							if (macro is not null)
								Collection.Remove(macro);
						}
					);
			}

			remove();
			if (isReversible) {
				UndoStack?.Commit(
					UndoActionTypes.RemoveMacro.ToAction(),
					() => {
						itemIndices.ForEach(m => {
							m.Value.DataModified += OnDataModified;
							m.Value.PropertyChanged += OnMacroPropertyChanged;
							Collection.Insert(m.Key, m.Value);
						});
					},
					remove
				);
			}
		}

		public MacrosDocument.Types.MacroCollection Serialize(MacrosDocument document) {
			// Full macro bodies are appended to the document, while the returned collection holds
			// only their IDs in list order.
			document.Macros.AddRange([.. Collection.Select(m => m.Serialize())]);
			var collection = new MacrosDocument.Types.MacroCollection { Uuid = ID.ToUUID(), Name = Name };
			collection.Items.AddRange(Collection.Select(m => new MacrosDocument.Types.MacroCollection.Types.Item { MacroId = m.ID.ToUUID() }));
			return collection;
		}

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			// Every insert, remove or move in the list raises DataModified and publishes the
			// update.
			OnDataModified();
		}

		private void OnDataModified() {
			DataModified?.Invoke();
			_eventPublisher.Publish(new MacrosUpdated(Collection));
		}

		private void OnMacroPropertyChanged(object sender, PropertyChangedEventArgs e) {
			MacroPropertyChanged?.Invoke(sender, e);
		}

		public void DraggedFrom(IEnumerable<ProPresenterMacro> items) {
			// if it's not a copy, there's nothing to do here since the actual item will be added to the new location
			// (it will be removed with the _SourceDrop_ event when on the same collection)
		}

		public void DroppedInto(IEnumerable<ProPresenterMacro> items, int index, bool isCopy) {
			UndoStack?.BeginCommit(UndoActionTypes.MoveMacro.ToAction());
			// A copy clones the items so the originals stay in the source. A move inserts the same
			// instances. The outer commit also absorbs the grouped commit made inside
			// InsertMacros.
			IEnumerable<IMacro> ms = isCopy ? items.OfType<IMacro>().CloneItems() : items;
			InsertMacros(ms.OfType<ProPresenterMacro>(), index);
			UndoStack?.EndCommit();
		}

		public void MoveTo(IEnumerable<ProPresenterMacro> items, int index) {
			// The undo target comes from the first item's current position, or -1 when items is
			// empty. For example, moving an item from 5 to 2 gives an undo call of MoveTo(items,
			// 6).
			var origIndex = items.FirstOrDefault() is { } item ? Collection.IndexOf(item) : -1;
			if (origIndex > index)
				origIndex++;
			Collection.MoveTo(items, index);
			UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveMacro, false), () => MoveTo(items, origIndex), () => MoveTo(items, index));
		}

		public void CutFrom(IEnumerable<IMacro> items) {
			RemoveMacros(items.OfType<ProPresenterMacro>().AsEnumerable());
		}

		public void PasteInto(IEnumerable<IMacro> items, int index) {
			InsertMacros(items.OfType<ProPresenterMacro>(), index);
		}

		public void Insert(IEnumerable<IActionRepository> newRepos, IActionRepository repo, bool insertBefore) {
			if (newRepos is not null) {
				// New repositories go just before or after the given macro, or at the end when
				// repo is not a ProPresenterMacro.
				var index = repo is ProPresenterMacro macro ? this.IndexOf(macro) + (insertBefore ? 0 : 1) : Count;
				InsertMacros(newRepos.OfType<ProPresenterMacro>(), index);
			}
		}

		internal void Save() {
			// Saving only raises the change notifications.
			OnDataModified();
		}

		public MacroGroup Clone() {
			// The clone gets a fresh ID from the field initializer. Its name is set while it has
			// no undo stack, so no undo entry is recorded. The cloned macros go through AddMacro,
			// so they get the same color and name handling as new macros.
			var c = new MacroGroup(_eventPublisher, _app) { Name = Name };
			foreach (var m in this.Select(m => m.Clone()).ToList()) {
				if (m is ProPresenterMacro pm) {
					c.AddMacro(pm);
				}
			}

			return c;
		}
	}
}
