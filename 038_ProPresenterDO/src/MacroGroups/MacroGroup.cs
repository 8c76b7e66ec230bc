/*
 * Keeps a named, ordered group of macros and makes each macro it holds part of the group. On
 * insert it subscribes to the macro's change events and gives it the group's undo stack and parent
 * ID and name. Removal unsubscribes those events. User edits are recorded on the UndoStack so they
 * can be undone and redone. CreateBinder keeps the group in two-way sync with a document entity.
 * Serialize writes the macros into a MacrosDocument and returns a collection that refers to them
 * only by ID.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Settings;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using IMacro = Pro.DO.Triggering.IMacro;

namespace ProPresenter.DO.MacroGroups
{
    using IMacrosDocument = Pro.Entity.IMacrosDocument;

    public class MacroGroup : ImmutableObservableCollection<ProPresenterMacro>, IMacroGroup
    {
        private readonly IApp _app;

        /// <summary>
        /// Binds ID, Name and the macro list in both directions. Changes that come from the entity
        /// are applied with isReversible false, so syncing never adds undo entries, though
        /// DataModified still fires. The macro list binding is disposed together with the returned
        /// binder.
        /// </summary>
        public static ObjectBinder<
            MacroGroup,
            IMacrosDocument.Types.IMacroCollection
        > CreateBinder(
            IUiScheduler scheduler,
            IActionBinderFactory actionBinderFactory,
            IEntityFactory entityFactory,
            MacroGroup left,
            IMacrosDocument.Types.IMacroCollection right
        )
        {
            // Matches macros to entities by macro ID and entity Uuid. New entities come from the
            // factory and new macros are plain ProPresenterMacro instances. Inserts and removals
            // still go through InsertMacro and RemoveMacro, so bound macros get the same event
            // wiring and parent info as user-added ones.
            var macros = new KeyedListBinding<ProPresenterMacro, IMacrosDocument.Types.IMacro>(
                macro => macro.ID,
                entity => entity.Uuid.Value,
                (macro, entity) =>
                    Pro.DO.Triggering.Macro.CreateBinder(scheduler, actionBinderFactory, entityFactory, macro, entity),
                _ => entityFactory.Create<IMacrosDocument.Types.IMacro>(),
                _ => new ProPresenterMacro(),
                (macro, index) => left.InsertMacro(macro, index, isReversible: false),
                left.Collection.Move,
                macro => left.RemoveMacro(macro, isReversible: false)
            );

            var binder = new ObjectBinder<MacroGroup, IMacrosDocument.Types.IMacroCollection>(
                left,
                right
            ).Bind(
                // Id
                l => l.WhenPropertyChanges(nameof(l.ID))
                    .Select(_ => l.ID),
                r => r.Uuid.WhenValueChanges,
                (l, r) => r.Uuid.Set(l.ID),
                (r, l) => l.ID = r.Uuid.Value
            ).Bind(
                // Name
                l => l.WhenPropertyChanges(nameof(l.Name))
                    .Select(_ => l.Name),
                r => r.Name.WhenValueChanges,
                (l, r) => r.Name.Set(l.Name),
                (r, l) => l.SetValue(nameof(l.Name), ref l._name, r.Name.Value,
                    onChanged: (o, n) => l.OnNameChanged(o, n, false)
                )
            ).Bind(
                // macros
                l => l.Collection.WhenCollectionChangeArgs(),
                r => r.Macros.WhenCollectionChanges,
                (l, change, r) => macros.Write(l.Collection, change, r.Macros),
                (r, l) => macros.Apply(r.Macros, l.Collection),
                scheduler: scheduler.Scheduler
            ).RegisterChildDisposable(
                () => macros
            );
            return binder;
        }

        #region Properties

        /// <summary>
        /// Pushes the stack to every macro already in the group when it is set. Macros inserted
        /// later pick it up in InsertMacro.
        /// </summary>
        public UndoStack UndoStack
        {
            get { return _undoStack; }
            set
            {
                _undoStack = value;
                this.ForEach(m => m.UndoStack = value);
            }
        }

        private Guid _id = Guid.NewGuid();
        public Guid ID
        {
            get { return _id; }
            // Only the binder sets the ID. Each change raises DataModified.
            private set { SetValue(nameof(ID), ref _id, value, onChanged: OnDataModified); }
        }

        private string _name;
        public string Name
        {
            // A null name reads as an empty string.
            get { return _name ?? String.Empty; }
            set
            {
                SetValue(nameof(Name), ref _name, value,
                    onChanged: (oldValue, newValue) => OnNameChanged(oldValue, newValue, isReversible: true)
                );
            }
        }

        private UndoStack _undoStack;

        #endregion Properties

        #region Events

        // fired when an item is added, removed, or changed
        public event Action DataModified;

        // fired when a base macro's property changes (like its name or color)
        public event PropertyChangedEventHandler MacroPropertyChanged;

        #endregion Events

        #region Constructors

        public MacroGroup(IApp app)
        {
            _app = app;
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// A rename records an undo entry with the old and new name only when it is reversible.
        /// DataModified is raised either way.
        /// </summary>
        private void OnNameChanged(string oldValue, string newValue, bool isReversible)
        {
            if (isReversible)
            {
                UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RenameMacroGroup),
                    this,
                    nameof(Name),
                    oldValue,
                    newValue
                );
            }
            OnDataModified();
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Appends a macro with the localized default name as a reversible add.
        /// </summary>
        public void AddMacro()
        {
            var macro = new ProPresenterMacro
            {
                Name = LocalizedStrings.Get("MACROS_WINDOW_NEW_MACRO_name"),
            };
            AddMacro(macro);
        }

        public void AddMacro(ProPresenterMacro macro)
        {
            InsertMacro(WithNewMacroDefaults(macro), Count);
        }

        /// <summary>
        /// The macro copies the group's current ID and Name here. A later rename of the group is
        /// not pushed to macros already inserted.
        /// </summary>
        public void InsertMacro(ProPresenterMacro macro, int index, bool isReversible = true)
        {
            macro.DataModified += OnDataModified;
            macro.PropertyChanged += OnMacroPropertyChanged;
            macro.UndoStack = UndoStack;
            macro.ParentCollectionID = ID;
            macro.ParentCollectionName = Name;
            Collection.Insert(Collection.ClampIndexExclusive(index), macro);

            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.AddMacro.ToAction(),
                    undo: () => RemoveMacro(macro, isReversible: true),
                    redo: () =>
                    {
                        macro.DataModified += OnDataModified;
                        macro.PropertyChanged += OnMacroPropertyChanged;
                        macro.UndoStack = UndoStack;
                        macro.ParentCollectionID = ID;
                        macro.ParentCollectionName = Name;
                        // Redo repeats the whole wiring because the undo path, RemoveMacro,
                        // unsubscribes the handlers.
                        Collection.Insert(Collection.ClampIndexExclusive(index), macro);
                    }
                );
            }
        }
        /// <summary>
        /// Each macro is inserted reversibly, but the surrounding BeginCommit and EndCommit group
        /// them into one undo step. The index increases after each insert so the input order is
        /// kept: three macros at index 2 land at 2, 3 and 4.
        /// </summary>
        public void InsertMacros(IEnumerable<ProPresenterMacro> macros, int index)
        {
            if(macros == null)
            {
                return;
            }
            UndoStack?.BeginCommit(UndoActionTypes.AddMacro.ToAction());
            macros.ForEach(m =>
            {
                InsertMacro(WithNewMacroDefaults(m), index++, isReversible: true);
            });
            UndoStack?.EndCommit();
        }
        /// <summary>
        /// Changes the passed macro in place. A color equal to a default-constructed Color is
        /// replaced with the app's next macro color. The name is run through DuplicateName against
        /// the names already in the group.
        /// </summary>
        private ProPresenterMacro WithNewMacroDefaults(ProPresenterMacro macro)
        {
            if (macro.Color == new System.Windows.Media.Color())
            {
                macro.Color = _app.GetNextMacroColor();
            }
            macro.Name = macro.Name.DuplicateName(this.Select(m => m.Name),
                n => n,
                prefix: true
            );
            return macro;
        }

        public void RemoveMacro(ProPresenterMacro macro, bool isReversible = true)
        {
            RemoveMacros(macro.ToEnumerable(),isReversible);
        }

        public void RemoveMacros(IEnumerable<ProPresenterMacro> macros, bool isReversible = true)
        {
            // Maps each macro's current index to the macro, sorted ascending. Passing the same
            // macro twice gives a duplicate key, and ToDictionary throws.
            var itemIndices = macros.ToDictionary(m => Collection.IndexOf(m), i => i).OrderBy(m => m.Key).ToArray();

            // Removes from the highest index down, so each removal leaves the lower indices still
            // to be removed unchanged. With indices 1 and 3, it removes 3 and then 1. The same
            // delegate serves as redo.
            Action action = () => System.Linq.Enumerable.Reverse(itemIndices).ForEach(m =>
            {
                m.Value.DataModified -= OnDataModified;
                m.Value.PropertyChanged -= OnMacroPropertyChanged;
                var macro = System.Linq.Enumerable.ElementAtOrDefault(Collection, m.Key);
                if (macro != null)
                {
                    Collection.Remove(macro);
                }
            });
            action();

            if (isReversible)
            {
                // Undo reinserts in ascending order so every saved index is valid again when it is
                // used: 1 first, then 3. UndoStack and the parent fields were never cleared, so
                // only the handlers need restoring.
                UndoStack?.Commit(UndoActionTypes.RemoveMacro.ToAction(),
                    undo: () => itemIndices.ForEach(m =>
                    {
                        m.Value.DataModified += OnDataModified;
                        m.Value.PropertyChanged += OnMacroPropertyChanged;
                        Collection.Insert(m.Key, m.Value);
                    }),
                    redo: action
                );
            }
        }

        /// <summary>
        /// Appends every macro's full serialized form to document.Macros. The returned collection
        /// holds only their IDs, in group order.
        /// </summary>
        public Pro.SerializationInterop.RVProtoData.MacrosDocument.Types.MacroCollection Serialize(
            MacrosDocument document
        )
        {
            document.Macros.AddRange([.. this.Select(m => m.Serialize())]);

            var value = new Pro.SerializationInterop.RVProtoData.MacrosDocument.Types.MacroCollection
            {
                Uuid = ID.ToUUID(),
                Name = Name,
            };
            value.Items.AddRange(this.Select(m =>
                new Pro.SerializationInterop.RVProtoData.MacrosDocument.Types.MacroCollection.Types.Item
                {
                    MacroId = m.ID.ToUUID()
                }));
            return value;
        }

        /// <summary>
        /// Any change to the collection, including one driven by the binder, is reported as
        /// DataModified.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            OnDataModified();
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        /// <summary>
        /// Re-raises the macro's own PropertyChanged event, keeping the macro as sender.
        /// </summary>
        private void OnMacroPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MacroPropertyChanged?.Invoke(sender, e);
        }

        public void DraggedFrom(IEnumerable<ProPresenterMacro> items)
        {
        }

        /// <summary>
        /// A copy inserts clones made through IMacro.CloneItems, while a move inserts the same
        /// instances. The whole drop, including InsertMacros' own grouped commit, becomes one
        /// MoveMacro undo step.
        /// </summary>
        public void DroppedInto(IEnumerable<ProPresenterMacro> items, int index, bool isCopy)
        {
            UndoStack?.BeginCommit(UndoActionTypes.MoveMacro.ToAction());

            var newMacros = (isCopy ? items.OfType<IMacro>().CloneItems() : items).OfType<ProPresenterMacro>();
            InsertMacros(newMacros, index);

            UndoStack?.EndCommit();
        }

        /// <summary>
        /// Undo targets the first item's earlier position, increased by one when that position is
        /// after the target. An item at 5 moved to 2 is undone with MoveTo(items, 6). With no
        /// items, origIndex is -1.
        /// </summary>
        public void MoveTo(IEnumerable<ProPresenterMacro> items, int index)
        {
            var origItem = items.FirstOrDefault();
            var origIndex = origItem == null ? -1 : this.IndexOf(origItem);
            if (origIndex > index) origIndex++;
            Collection.MoveTo(items, index);

            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveMacro),
                undo: () => MoveTo(items, origIndex),
                redo: () => MoveTo(items, index)
            );
        }

        /// <summary>
        /// Only ProPresenterMacro items are removed, as one reversible step.
        /// </summary>
        public void CutFrom(IEnumerable<IMacro> items)
        {
            RemoveMacros(items.OfType<ProPresenterMacro>().AsEnumerable());
        }

        /// <summary>
        /// Paste shares InsertMacros with drops, so pasted macros also get default colors and
        /// unique names.
        /// </summary>
        public void PasteInto(IEnumerable<IMacro> items, int index)
        {
            InsertMacros(items.OfType<ProPresenterMacro>(), index);
        }

        /// <summary>
        /// A ProPresenterMacro anchor gives the index before or after it: an anchor at 3 with
        /// insertBefore false inserts at 4. Any other anchor appends at the end.
        /// </summary>
        public void Insert(IEnumerable<IActionRepository> newRepos, IActionRepository repo, bool insertBefore)
        {
            if (newRepos != null)
            {
                var indexOffset = insertBefore ? 0 : 1;
                var insertIndex = repo is ProPresenterMacro macro ? this.IndexOf(macro) + indexOffset : Count;
                InsertMacros(newRepos.OfType<ProPresenterMacro>(), insertIndex);
            }
        }

        /// <summary>
        /// Saving only signals DataModified to listeners.
        /// </summary>
        internal void Save()
        {
            OnDataModified();
        }

        /// <summary>
        /// The clone gets a fresh ID and has no UndoStack yet, so setting its Name records nothing.
        /// Each cloned macro goes through AddMacro, so it gets default colors and names that are
        /// unique within the clone. Clones that are not ProPresenterMacro are dropped.
        /// </summary>
        public MacroGroup Clone()
        {
            var value = new MacroGroup(_app)
            {
                Name = Name,
            };
            this.Select(m => m.Clone()).ToList().ForEach(m =>
            {
                if (m is ProPresenterMacro pro)
                {
                    value.AddMacro(pro);
                }
            });
            return value;
        }

        #endregion Public Methods
    }
}
