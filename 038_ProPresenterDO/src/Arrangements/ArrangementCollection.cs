/*
 * Keeps a presentation's ordered list of arrangements alongside a master arrangement built from
 * the same presentation, and routes public adds, inserts, duplicates, removals and MoveArrangement
 * through the shared undo stack so they can be reversed. Whenever the list changes, removed
 * arrangements are unsubscribed and new ones subscribed to their modification and group-collection
 * events, then DataModified is raised. Group changes inside any member are re-raised through
 * GroupsChanged together with the sending arrangement. Assigning UndoStack pushes the same stack
 * into the master and all current members, and Deserialize reconciles the list with protobuf
 * arrangements by matching IDs.
 */
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Strings;
using Pro.DO.Reversibility;
using Pro.DO.Utility;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ProPresenter.DO.Arrangements
{
    public class ArrangementCollection : ImmutableObservableCollection<IArrangement>
    {
        #region Fields

        /// <summary>
        /// Starts as the presentation's stack and is replaced only through the UndoStack setter,
        /// which also updates the master and the members.
        /// </summary>
        private UndoStack _undoStack;

        /// <summary>
        /// Passed to every Arrangement this collection constructs, including the master, so all of
        /// them share one group-label setting.
        /// </summary>
        private readonly Boolean _canShowGroupLabel;

        #endregion

        #region Properties

        public Arrangement MasterArrangement { get; }

        public UndoStack UndoStack
        {
            get
            {
                return _undoStack;
            }
            set
            {
                // A reference check, so assigning the stack already in use does not walk the whole
                // collection again.
                if (!ReferenceEquals(_undoStack, value))
                {
                    _undoStack = value;
                    MasterArrangement.UndoStack = _undoStack;

                    // Members get the same stack so that their own edits and the collection's
                    // edits are undone from one history.
                    this.ForEach(arrangement => arrangement.UndoStack = _undoStack);
                }
            }
        }

        #endregion

        #region Events

        public event Action<ArrangementCollection> DataModified;

        public event Action<Arrangement, NotifyCollectionChangedEventArgs> GroupsChanged;

        #endregion

        #region Constructors

        public ArrangementCollection(ProPresenter.DO.Presentation.IPresentation presentation, Boolean canShowGroupLabel)
            : base(new ConcurrentObservableCollection<IArrangement>())
        {
            _canShowGroupLabel = canShowGroupLabel;

            // The master is the fallback group source when an arrangement is created without
            // groups, and in Deserialize.
            MasterArrangement = new Arrangement(presentation, canShowGroupLabel);

            _undoStack = presentation.UndoStack;

            // Subscribed before any items exist, so every arrangement inserted later is wired up
            // by the handler.
            CollectionChanged += ArrangementCollection_CollectionChanged;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// targetArrangement is passed where a group sequence is expected, so the new arrangement
        /// is built from that arrangement's groups instead of the master's.
        /// </summary>
        public IArrangement AddArrangement(String name, IArrangement targetArrangement) => InsertArrangement(Count, name, targetArrangement);

        public IArrangement AddArrangement(String name) => InsertArrangement(Count, name, null);

        public IArrangement AddArrangement(String name, IEnumerable<CueGroup> groups) => InsertArrangement(Count, name, groups);

        public IArrangement InsertArrangement(Int32 index, String name, IEnumerable<CueGroup> groups)
        {
            // Null groups fall back to MasterArrangement; the new arrangement uses the current
            // UndoStack.
            Arrangement arrangement = new Arrangement(name, groups ?? MasterArrangement, UndoStack, _canShowGroupLabel);
            InsertArrangement(index, arrangement);
            return arrangement;
        }

        public void InsertArrangement(Int32 index, IArrangement arrangement)
        {
            using (UndoStack.Transaction(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AddArrangement), group: true))
            {
                Collection.InsertTo(new[] { arrangement }, index, UndoStack);
            }
        }

        /// <summary>
        /// One input yields exactly one duplicate, so First always finds an element.
        /// </summary>
        public IArrangement DuplicateArrangement(IArrangement targetArrangement) => DuplicateArrangements(new[] { targetArrangement }).First();

        public IEnumerable<IArrangement> DuplicateArrangements(IEnumerable<IArrangement> targetArrangements)
        {
            // Begin and end bracket the whole batch, so duplicating several arrangements becomes
            // one undoable action.
            UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.DuplicateArrangement));

            // ToArray forces the adds to run inside the commit. Each duplicate name is computed
            // against the collection after the earlier duplicates in the batch have already been
            // added.
            IArrangement[] duplicated = targetArrangements
                .Select(a => AddArrangement(a.Name.DuplicateName<IArrangement>(Collection, i => i.Name), a))
                .ToArray();

            UndoStack.EndCommit();
            return duplicated;
        }

        public void RemoveArrangement(IArrangement arrangement) => RemoveArrangements(new[] { arrangement });

        public void RemoveArrangements(IEnumerable<IArrangement> arrangements)
        {
            // Throws only when none of the given arrangements are present; a partly matching set
            // still proceeds.
            if (!Collection.ContainsAny(arrangements))
                throw new InvalidOperationException("Collection does not contain arrangement");

            using (UndoStack.Transaction(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RemoveArrangement), group: false))
            {
                Collection.RemoveItems(arrangements, UndoStack);
            }
        }

        public void Clear() => Collection.ForEach(RemoveArrangement);

        #endregion

        #region Private Methods

        private void ArrangementCollection_CollectionChanged(Object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items are cast to the concrete Arrangement type, so every member must be an
            // Arrangement or the handler throws.
            if (e.OldItems is IList oldItems)
                oldItems.Cast<Arrangement>().ForEach(a =>
                {
                    a.DataModified -= ArrangementModified;
                    a.CollectionChanged -= ArrangementGroupsChanged;
                });

            if (e.NewItems is IList newItems)
                newItems.Cast<Arrangement>().ForEach(a =>
                {
                    a.DataModified += ArrangementModified;
                    a.CollectionChanged += ArrangementGroupsChanged;
                });

            // Raised for every collection change, including moves that add or remove nothing.
            OnDataModified();
        }

        private void ArrangementModified(IArrangement arrangement) => OnDataModified();

        private void ArrangementGroupsChanged(Object sender, NotifyCollectionChangedEventArgs e)
        {
            // Senders that are not a concrete Arrangement are ignored, since GroupsChanged needs
            // one.
            if (sender is Arrangement arrangement)
                GroupsChanged?.Invoke(arrangement, e);
        }

        private void OnDataModified() => DataModified?.Invoke(this);

        #endregion

        #region Serialization

        public void Deserialize(IEnumerable<Pro.SerializationInterop.RVProtoData.Presentation.Types.Arrangement> protoArrangements)
        {
            // Existing arrangements match protobuf ones when their ID equals the converted Uuid.
            // New ones start from the master's groups with only the name set, are appended at the
            // end, and are updated through the last callback.
            Collection.DeserializeCollection(protoArrangements,
                (a, p) => a.ID == p.Uuid.ToGuid(),
                p => new Arrangement(p.Name, MasterArrangement, UndoStack, _canShowGroupLabel),
                a => InsertArrangement(Count, a),
                RemoveArrangement,
                (a, p) => a.Deserialize(p));
        }

        #endregion

        #region Other

        public void MoveArrangement(IEnumerable<IArrangement> arrangements, Int32 index)
        {
            // The whole multi-item move is recorded as one undoable action.
            UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveArrangement));
            Collection.MoveTo(arrangements, index, UndoStack);
            UndoStack.EndCommit();
        }

        /// <summary>
        /// Moves directly on the underlying collection, with no undo record or transaction.
        /// </summary>
        internal void Move(Int32 from, Int32 to)
        {
            Collection.Move(from, to);
        }

        #endregion
    }
}
