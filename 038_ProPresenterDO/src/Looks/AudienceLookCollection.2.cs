/*
 * Keeps an ordered list of audience looks and gives each inserted look a non-empty name that no
 * other look in the list has. It raises CollectionModified and publishes a LooksUpdated event
 * whenever the list changes or a member look reports DataModified. CreateBinder keeps the list in
 * two-way sync with an entity collection of IProAudienceLook, matching items by ID and giving each
 * newly created pair its own AudienceLook binder. Insertions from Add, Insert, drops, pastes and
 * the binder all go through OnInsert, and removals go through Remove, so each look's DataModified
 * handler is attached and detached in pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using ProPresenter.DO.Events;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.DO.Looks;

public class AudienceLookCollection : ImmutableObservableCollection<AudienceLook>,
    IAudienceLookCollection
{
    private readonly IApplicationEventPublisher _eventPublisher;
    private readonly AudienceScreenArrangementCollection _audienceScreenArrangements;

    public event Action? CollectionModified;

    public AudienceLookCollection(IApplicationEventPublisher eventPublisher, AudienceScreenArrangementCollection audienceScreenArrangements)
    {
        _eventPublisher = eventPublisher;
        _audienceScreenArrangements = audienceScreenArrangements;
        // Any change to the underlying list notifies, so moves and removals are reported as well
        // as edits inside a look.
        CollectionChanged += (_, _) => OnCollectionModified();
    }

    public static ObjectBinder<AudienceLookCollection, IComplexCollection<IProAudienceLook>> CreateBinder(IUiScheduler scheduler, IEntityFactory entityFactory, AudienceScreenArrangementCollection audienceScreens, AudienceLookCollection left, IComplexCollection<IProAudienceLook> right)
    {
        var binder = new ObjectBinder<AudienceLookCollection, IComplexCollection<IProAudienceLook>>(left, right);

        binder.Bind(
                    l => l.WhenCollectionChanges(),
                    r => r.WhenCollectionChanges,
                    (l, r) => r.SynchronizeFrom(l.Collection, (m, e) => m.ID == e.Uuid.Value, m =>
                    {
                        var e = entityFactory.Create<IProAudienceLook>();
                        var b = AudienceLook.CreateBinder(scheduler, entityFactory, m, e);
                        b.InitializeRightFromLeft();
                        e.RegisterLinkedDisposable(b);
                        return e;
                    }),
                    (r, l) => r.Items.SynchronizeTo(l, (e, m) => m.ID == e.Uuid.Value, (e, i) =>
                                                        {
                                                            var m = new AudienceLook(audienceScreens);
                                                            var b = AudienceLook.CreateBinder(scheduler, entityFactory, m, e);
                                                            b.InitializeLeftFromRight();
                                                            e.RegisterLinkedDisposable(b);
                                                            l.Insert(i, m);
                                                        }, l.Collection.Move, i =>
                                                                              {
                                                                                  // ElementAtOrDefault returns null for an index past
                                                                                  // the end, and then nothing is removed.
                                                                                  var m = l.Items.ElementAtOrDefault(i);
                                                                                  if (m != null)
                                                                                      l.Remove(m);
                                                                              }),
                    scheduler: scheduler.Scheduler
                   );
        return binder;
    }

    /// <summary>
    /// An empty name is replaced later in OnInsert with the localized default name.
    /// </summary>
    public new AudienceLook Add(string name = "")
    {
        var look = new AudienceLook(name, _audienceScreenArrangements);
        Add(look);
        return look;
    }
    
    /// <summary>
    /// Appends to the list by inserting at index Count.
    /// </summary>
    public new void Add(AudienceLook audienceLook) => Insert(Count, audienceLook);

    public new void Insert(int index, AudienceLook audienceLook)
    {
        OnInsert(audienceLook.ToEnumerable(), index);
    }

    /// <summary>
    /// The index advances after each look so a sequence keeps its order: inserting [A, B] at 2 puts
    /// A at 2 and B at 3.
    /// </summary>
    private void OnInsert(IEnumerable<AudienceLook> looks, int index)
    {
        foreach(var look in looks)
        {
            if (string.IsNullOrEmpty(look.Name))
                look.Name = LocalizedStrings.Get("AUDIENCE_LOOKS_NEW_LOOK_name");
            // Runs after the default-name step, so both given names and default names are made
            // distinct from the names already in the list.
            look.Name = look.Name.DuplicateName(Collection, a => a.Name);
            // Subscribing here makes later edits to this look raise CollectionModified and
            // LooksUpdated.
            look.DataModified += OnCollectionModified;
            Collection.Insert(index, look);
            index++;
        }
    }

    public new void Remove(AudienceLook audienceLook)
    {
        // Unsubscribing first means a removed look no longer triggers collection events.
        audienceLook.DataModified -= OnCollectionModified;
        Collection.Remove(audienceLook);
    }

    private void OnCollectionModified()
    {
        CollectionModified?.Invoke();
        _eventPublisher.Publish(new LooksUpdated(Collection));
    }

    internal IEnumerable<ProAudienceLook> Serialize()
    {
        return Collection.Select(a => a.Serialize());
    }

    internal void RemoveAll()
    {
        // Goes through Remove so each look's DataModified handler is detached.
        Collection.ForEach(Remove);
    }

    public void DraggedFrom(IEnumerable<AudienceLook> items) { }

    public void DroppedInto(IEnumerable<AudienceLook> items, int index, bool isCopy)
    {
        // A copy-drop inserts clones, and a plain drop inserts the given instances; both are
        // renamed if their names clash.
        items = isCopy ? items.CloneItems() : items;
        OnInsert(items, index);
    }

    public void MoveTo(IEnumerable<AudienceLook> items, int index)
    {
        Collection.MoveTo(items, index, null);
    }

    public void CutFrom(IEnumerable<AudienceLook> items)
    {
        items.ForEach(Remove);
    }

    public void PasteInto(IEnumerable<AudienceLook> items, int index)
    {
        // Inserting in reverse at one fixed index keeps the original order: pasting [A, B] at 0
        // inserts B, then A at 0, giving A, B.
        items.Reverse().ForEach(i => Insert(index, i));
    }
}
