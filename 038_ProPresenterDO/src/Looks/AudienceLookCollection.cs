/*
 * Keeps an observable, ordered list of audience looks. Each look entering the list gets a
 * non-empty name that does not clash with the others, and the list subscribes to its changes.
 * CollectionModified is raised both when the list itself changes and when any look in it reports
 * modified data. A two-way binder keeps the list in step with a collection of look entities,
 * matching them by UUID.
 */
#nullable enable

using ProPresenter.DO.OutputConfiguration;
using Pro.Common.Collections;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Entity.Collections;
using Pro.SerializationInterop.RVProtoData;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Common.ObjectBinding;
using Pro.Common.Dispatcher;
using Pro.Entity.Extensions;

namespace ProPresenter.DO.Looks;

public class AudienceLookCollection :
    ImmutableObservableCollection<AudienceLook>,
    IAudienceLookCollection
{
    /// <summary>
    /// Looks are matched to entities by ID and Uuid. Entities arriving from the entity side are
    /// inserted through left.Insert, so they get the same naming and subscription as local
    /// additions.
    /// </summary>
    static public ObjectBinder<AudienceLookCollection, IComplexCollection<IProAudienceLook>> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, AudienceScreenArrangementCollection audienceScreens, AudienceLookCollection left, IComplexCollection<IProAudienceLook> right) {
        var looks = new KeyedListBinding<AudienceLook, IProAudienceLook>(
            l => l.ID,
            entity => entity.Uuid.Value,
            (look, entity) => AudienceLook.CreateBinder(scheduler, entityFactory, look, entity),
            a => entityFactory.Create<IProAudienceLook>(),
            entity => new(audienceScreens),
            (look, index) => left.Insert(index, look),
            left.Collection.Move,
            left.Remove
        );
        return new ObjectBinder<AudienceLookCollection, IComplexCollection<IProAudienceLook>>(left, right)
            .Bind(
                l => l.Collection.WhenCollectionChangeArgs(),
                r => r.WhenCollectionChanges,
                (l, change, r) => looks.Write(l.Collection, change, r),
                (r, l) => looks.Apply(r, l.Collection),
                uiScheduler: scheduler.Scheduler
            )
            .RegisterChildDisposable(()=> looks);
    }
    public AudienceLookCollection(AudienceScreenArrangementCollection audienceScreenArrangements) {
        _audienceScreenArrangements = audienceScreenArrangements;
        // Subscribing here means reordering or removing looks raises CollectionModified as well as
        // per-look data changes.
        CollectionChanged += (s, e) => OnCollectionModified();
    }
    /// <summary>
    /// An empty name is replaced by the localized default name in OnInsert.
    /// </summary>
    public AudienceLook Add(string name = "") {
        var look = new AudienceLook(name, _audienceScreenArrangements);
        Add(look);
        return look;
    }
    public void Add(AudienceLook audienceLook) {
        // Inserting at Count appends to the end.
        Insert(Count, audienceLook);
    }
    public void Insert(int index, AudienceLook audienceLook) {
        OnInsert(audienceLook.ToEnumerable(), index);
    }
    /// <summary>
    /// Index is advanced after each item so a batch keeps its order: inserting A and B at 2 places
    /// A at 2 and B at 3.
    /// </summary>
    private void OnInsert(IEnumerable<AudienceLook> looks, int index) {
        foreach (var item in looks) {
            if (string.IsNullOrEmpty(item.Name))
                item.Name = Pro.Localization.LocalizedStrings.Get("AUDIENCE_LOOKS_NEW_LOOK_name");
            // The name is checked against the names already in the list, so the item being
            // inserted is not compared with itself.
            item.Name = item.Name.DuplicateName(Collection, l => l.Name);
            item.DataModified += OnCollectionModified;
            Collection.Insert(index, item);
            index++;
        }
    }
    public void Remove(AudienceLook audienceLook) {
        // Unsubscribing first means a removed look no longer raises CollectionModified for this
        // list.
        audienceLook.DataModified -= OnCollectionModified;
        Collection.Remove(audienceLook);
    }
    private void OnCollectionModified() {
        CollectionModified?.Invoke();
    }
    internal IEnumerable<ProAudienceLook> Serialize() {
        return Collection.Select(a => a.Serialize());
    }
    internal void RemoveAll() {
        Collection.ForEach(Remove);
    }
    #region IDragDropCollection
    public void DraggedFrom(IEnumerable<AudienceLook> items) {
    }
    public void DroppedInto(IEnumerable<AudienceLook> items, int index, bool isCopy) {
        // A copy inserts clones, so the dragged looks themselves stay where they were.
        items = isCopy ? items.CloneItems() : items;

        OnInsert(items, index);
    }
    #endregion
    #region ICutPasteCollection
    public void MoveTo(IEnumerable<AudienceLook> items, int index) {
        Collection.MoveTo(items, index);
    }
    public void CutFrom(IEnumerable<AudienceLook> items) {
        items.ForEach(Remove);
    }
    public void PasteInto(IEnumerable<AudienceLook> items, int index) {
        // Inserting in reverse at one index keeps the original order: pasting X, Y at 1 inserts Y,
        // then X at 1, giving X, Y.
        items.Reverse().ForEach(i => Insert(index, i));
    }
    #endregion
    public event System.Action? CollectionModified;

	/// <summary>
	/// Passed to every look that Add(string) creates.
	/// </summary>
	private readonly AudienceScreenArrangementCollection _audienceScreenArrangements;
}
