/*
 * Manages the ordered set of arrangements for one presentation, plus a separate master arrangement
 * that is built from the presentation and is not an item of the list. Adds, duplicates, removes
 * and moves go through the shared UndoStack, each wrapped in one transaction or commit, so a whole
 * operation undoes as one step. The collection's change event hooks each added arrangement's
 * DataModified and unhooks each removed one's. Any list change or arrangement edit then raises
 * this collection's own DataModified, so listeners learn of both kinds of change.
 */
using System;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Strings;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;
using Pro.Serialization.Utility;
using Pro.DO.Utility;
using Pro.DO.Reversibility;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Arrangements;

public class ArrangementCollection : ImmutableObservableCollection<IArrangement>
{
    private UndoStack _undoStack;
    
    public Arrangement MasterArrangement { get; }

    private readonly bool _canShowGroupLabel;

    /// <summary>
    /// Assigning a different stack also pushes it to the master arrangement and to every current
    /// arrangement, so all later edits record on one stack; assigning the same reference does
    /// nothing.
    /// </summary>
    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            if (_undoStack != value)
            {
                _undoStack = value;
                MasterArrangement.UndoStack = _undoStack;
                this.ForEach(a => a.UndoStack = _undoStack);
            }
        }
    }

    public event Action<ArrangementCollection> DataModified;

    public ArrangementCollection(IPresentation presentation, bool canShowGroupLabel)
        : base(new ConcurrentObservableCollection<IArrangement>())
    {
        _canShowGroupLabel = canShowGroupLabel;
        MasterArrangement = new Arrangement(presentation, canShowGroupLabel);
        // Starts with the presentation's stack, but the field is set directly, so the master
        // arrangement keeps whatever stack it received on construction.
        _undoStack = presentation.UndoStack;

        CollectionChanged += ArrangementCollection_CollectionChanged;
    }

    public IArrangement AddArrangement(string name, IArrangement targetArrangement) => InsertArrangement(Count, name, targetArrangement);

    public IArrangement AddArrangement(string name) => InsertArrangement(Count, name, null);

    public IArrangement AddArrangement(string name, System.Collections.Generic.IEnumerable<CueGroup> groups) => InsertArrangement(Count, name, groups);

    /// <summary>
    /// A null groups argument makes the new arrangement start from the master arrangement's groups;
    /// the overload taking a target arrangement passes that arrangement here as its group source.
    /// </summary>
    public IArrangement InsertArrangement(int index, string name, System.Collections.Generic.IEnumerable<CueGroup> groups)
    {
        var arrangement = new Arrangement(name, groups ?? MasterArrangement, UndoStack, _canShowGroupLabel);
        InsertArrangement(index, arrangement);
        return arrangement;
    }

    public void InsertArrangement(int index, IArrangement arrangement)
    {
        // The transaction makes the insert a single AddArrangement undo step.
        using (UndoStack.Transaction(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.AddArrangement), null, null, true))
        {
            Collection.InsertTo(new[] { arrangement }, index, UndoStack);
        }
    }

    public IArrangement DuplicateArrangement(IArrangement targetArrangement) =>
        DuplicateArrangements(new[] { targetArrangement }).First();

    public System.Collections.Generic.IEnumerable<IArrangement> DuplicateArrangements(
        System.Collections.Generic.IEnumerable<IArrangement> targetArrangements)
    {
        UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.DuplicateArrangement));

        // ToArray runs the adds before EndCommit, so they fall inside the commit. Each duplicate
        // name is worked out against the collection as it stands then, which already holds the
        // copies made before it.
        var arrangents = targetArrangements.Select(a => AddArrangement(a.Name.DuplicateName(Collection, i => i.Name), a)).ToArray();

        UndoStack.EndCommit();

        return arrangents;
    }

    public void RemoveArrangement(IArrangement arrangement) => RemoveArrangements(new[] { arrangement });

    public void RemoveArrangements(System.Collections.Generic.IEnumerable<IArrangement> arrangements)
    {
        // Throws InvalidOperationException when the ContainsAny check fails, before any undo
        // transaction opens.
        if (!Collection.ContainsAny(arrangements)) throw new InvalidOperationException("Collection does not contain arrangement");

        using (UndoStack.Transaction(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.RemoveArrangement), null, null, false))
        {
            Collection.RemoveItems(arrangements, UndoStack);
        }
    }

    /// <summary>
    /// Each arrangement is removed through RemoveArrangement, so each removal gets its own
    /// RemoveArrangement undo transaction.
    /// </summary>
    public void Clear() => Collection.ForEach(RemoveArrangement);

    private void ArrangementCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        e.OldItems?.Cast<Arrangement>().ForEach(a => a.DataModified -= ArrangementModified);
        e.NewItems?.Cast<Arrangement>().ForEach(a => a.DataModified += ArrangementModified);
        OnDataModified();
    }

    /// <summary>
    /// Edits inside an arrangement surface as a collection-level DataModified.
    /// </summary>
    private void ArrangementModified(IArrangement arrangement) => OnDataModified();

    private void OnDataModified()
    {
        DataModified?.Invoke(this);
    }

    public void Deserialize(System.Collections.Generic.IEnumerable<Pro.SerializationInterop.RVProtoData.Presentation.Types.Arrangement> protoArrangements)
    {
        // Arrangements are matched to proto entries by ID against the entry's Uuid. An unmatched
        // entry gets a new arrangement built from the master arrangement and appended with undo.
        // The last two callbacks remove arrangements and load each one from its matching entry.
        Collection.DeserializeCollection(protoArrangements,
                                         (a, p) => a.ID == p.Uuid.ToGuid(),
                                         p => new Arrangement(p.Name, MasterArrangement, UndoStack, _canShowGroupLabel),
                                         a => InsertArrangement(Count, a),
                                         RemoveArrangement,
                                         (a, p) => a.Deserialize(p));
    }

    public void MoveArrangement(System.Collections.Generic.IEnumerable<IArrangement> arrangements, int index)
    {
        // The move is one MoveArrangement undo step.
        UndoStack.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.MoveArrangement));
        Collection.MoveTo(arrangements, index, UndoStack);
        UndoStack.EndCommit();
    }

    /// <summary>
    /// Moves straight on the underlying collection, with no undo record.
    /// </summary>
    internal void Move(int from, int to) => Collection.Move(from, to);
}
