/*
 * Keeps the ordered, observable list of actions for one media container and keeps it in step with
 * an entity collection, in both directions, through CreateBinder. Each inserted action receives
 * the collection's undo stack, and its DataModified is forwarded to the collection's own
 * DataModified. Removal is gated by a predicate and detaches and disposes the action. Deserialize
 * reconciles the list with proto actions by ID, adding, removing or updating in place, while
 * Serialize appends every action to a cue. The ContainerId set by Deserialize or UpdateContainerId
 * is pushed to actions that accept container-id updates.
 */
using System.Collections.Specialized;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.Utility;
using System.Collections.ObjectModel;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.Collections;

namespace Pro.DO.Triggering
{
    [Disposable]
    public partial class ActionCollection : ImmutableObservableCollection<IAction>, IHasMediaContainerId, ICanReceiveMediaContainerIdUpdates
    {
        /// <summary>
        /// Left to right: when the list changes, the entity collection is synced from it by
        /// matching each entity's Uuid to an action's ID. An unmatched action gets a new entity
        /// whose child binder first copies the action into it. Right to left: entity changes are
        /// synced into the list. New actions are created for the current ContainerId and inserted
        /// at the entity's index, moves go through Collection.Move, and removals go by index. Both
        /// directions run on the UI scheduler.
        /// </summary>
        public static ObjectBinder<ActionCollection, IComplexCollection<Pro.Entity.IAction>> CreateBinder(IUiScheduler scheduler, 
            IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory, ActionCollection left, IComplexCollection<Pro.Entity.IAction> right)
        {
            var binder = new ObjectBinder<ActionCollection, IComplexCollection<Pro.Entity.IAction>>(left, right);

            binder.Bind(l => l.Collection.WhenCollectionChanges(), r => r.WhenCollectionChanges,
                (l, r) => r.SynchronizeFrom(l, (s, d) => d.Uuid.Value == s.ID, model =>
                {
                    var entity = entityFactory.Create<Pro.Entity.IAction>();
                    var childBinder = actionBinderFactory.CreateBinder(model, entity);
                    // The child binder is registered with the entity it feeds, so the two are
                    // linked for disposal.
                    entity.RegisterLinkedDisposable(childBinder);
                    childBinder.InitializeRightFromLeft();

                    return entity;
                }), 
                (r, l) => CollectionHelper.SynchronizeTo(r.Items, l.Collection,
                    (e, m) => m.ID == e.Uuid.Value,
                    (e, i) =>
                    {
                        var action = actionBinderFactory.CreateAction(e, l.ContainerId);
                        var childBinder = actionBinderFactory.CreateBinder(action, e);
                        e.RegisterLinkedDisposable(childBinder);
                        childBinder.InitializeLeftFromRight();
                        // This goes through Insert rather than Collection.Insert, so the new
                        // action also gets the undo stack and the DataModified subscription.
                        l.Insert(action, i);
                    },
                    l.Collection.Move,
                    i =>
                    {
                        // ElementAtOrDefault yields null for an index past the end, so such a
                        // removal does nothing. Remove may still refuse through _canRemove.
                        var action = l.ElementAtOrDefault(i);
                        if (action != null)
                            l.Remove(action);
                    }), scheduler: scheduler.Scheduler);
            return binder;
        }

        /// <summary>
        /// Decides whether Remove may detach an action. The public constructor passes a predicate
        /// that allows every action.
        /// </summary>
        private readonly Predicate<IAction> _canRemove;

        public UndoStack UndoStack
        {
            get => _undoStack;
            // Pushes the new stack to every action already present. Actions inserted later receive
            // it in OnInsert.
            set
            {
                _undoStack = value;
                this.ForEach(a => a.UndoStack = _undoStack);
            }
        }

        public event System.Action? DataModified;

        private UndoStack _undoStack = new UndoStack();

        /// <summary>
        /// Stays empty until Deserialize or UpdateContainerId sets it.
        /// </summary>
        public string ContainerId { get; private set; } = string.Empty;

        public ActionCollection() : this(a => true)
        {
        }

        internal ActionCollection(Predicate<IAction> canRemove)
        {
            _canRemove = canRemove;
        }

        public void Add(IAction action)
        {
            Insert(action, Collection.Count);
        }

        public void Insert(IAction action, int index)
        {
            OnInsert(action, index);
        }

        public bool Remove(IAction action)
        {
            return OnRemove(action);
        }

        public void Clear()
        {
            // A snapshot is needed because Remove changes Collection while it iterates. Actions
            // refused by _canRemove stay in the list.
            Collection.ToArray().ForEach(a => Remove(a));
        }

        private void OnInsert(IAction action, int index)
        {
            action.DataModified += OnDataModified;
            action.UndoStack = UndoStack;
            Collection.Insert(index, action);
        }

        private bool OnRemove(IAction action)
        {
            // A refused action is left subscribed, undisposed and in place, and the caller gets
            // false.
            if (!_canRemove.Invoke(action))
                return false;

            action.DataModified -= OnDataModified;
            // The action is disposed before it leaves Collection, so change handlers receive an
            // already-disposed item.
            action.Dispose();

            return Collection.Remove(action);
        }

        /// <summary>
        /// Runs for every change, including moves. It unhooks old items, hooks new ones and gives
        /// them the ContainerId, then raises DataModified once.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            e.OldItems?.Cast<IAction>().ForEach(a => a.DataModified -= OnDataModified);
            e.NewItems?.Cast<IAction>().ForEach(a =>
            {
                a.DataModified += OnDataModified;
                if (a is ICanReceiveMediaContainerIdUpdates receivesMediaContainerId)
                    receivesMediaContainerId.UpdateContainerId(ContainerId);
            });

            OnDataModified();
        }

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        internal void Deserialize(Cue data, ApplicationData applicationData, string containerId)
        {
            Deserialize(data.Actions, applicationData, containerId);
        }

        public void Deserialize(IEnumerable<Pro.SerializationInterop.RVProtoData.Action> protoActions, ApplicationData applicationData,
            string containerId)
        {
            // ContainerId is set first so that actions built below, and their container-id
            // updates, use the new value.
            ContainerId = containerId;

            Collection.DeserializeCollection(protoActions,
                (a, p) => a?.ID == p.Uuid?.ToGuid(),
                p =>
                {
                    // Unknown proto types produce null, which the add callback skips.
                    if (p.Type.IsAnyOf(Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Unknown))
                        return null;

                    try
                    {
                        return p.Type.ToActionType().ConstructAction(p, ContainerId);
                    }
                    catch (NotSupportedException)
                    {
                        // Types with no registered factory throw NotSupportedException in
                        // ConstructAction. They are logged and dropped instead of failing the
                        // whole load.
                        Log.Error($"Encountered unknown action type {p.Type}");
                        return null;
                    }
                },
                a =>
                {
                    if (a != null)
                    {
                        if (a is ICanReceiveMediaContainerIdUpdates receivesMediaContainerId)
                                receivesMediaContainerId.UpdateContainerId(ContainerId);
                        Add(a);
                    }
                },
                a =>
                {
                    if (a != null)
                        Remove(a);
                },
                (a, p) =>
                {
                    if (a != null)
                    {
                        // The handler is unhooked during the in-place update, so changes made by
                        // Deserialize are not forwarded as DataModified.
                        a.DataModified -= OnDataModified;
                        a.Deserialize(p, applicationData, containerId);
                        a.DataModified += OnDataModified;
                    }
                });
        }

        internal void Serialize(Pro.SerializationInterop.RVProtoData.Cue data)
        {
            // Appends to data.Actions without clearing what is already there.
            data.Actions.AddRange(Collection.Select(a => a.Serialize()));
        }
        
        public void UpdateContainerId(string containerId)
        {
            ContainerId = containerId;
            // Only actions that implement the update interface receive the new id.
            Collection.OfType<ICanReceiveMediaContainerIdUpdates>().ForEach(x => x.UpdateContainerId(containerId));
        }

        [DisposeMethod]
        private void OnDispose()
        {
            // Disposes every action directly, bypassing _canRemove, then clears the list.
            Collection.ForEach(a =>
            {
                a.Dispose();
                a.DataModified -= OnDataModified;
            });
            Collection.Clear();
        }
    }
}
