using System;
using System.Collections.Generic;
using System.Linq;

using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;

using Pro.DO.Application;

using Pro.Serialization.Utility;

using Pro.SerializationInterop.RVProtoData;
using System.Xml.Linq;
using Pro.Serialization;
using ProtoCue = Pro.SerializationInterop.RVProtoData.Cue;
using CalendarAction = Pro.Entity.ICalendar.Types.IEvent.Types.IAction;

namespace Pro.DO.Triggering
{
    /// <summary>
    /// Ordered list of a cue's actions that shares one undo stack among them and merges their
    /// DataModified events into one.
    /// </summary>
    public class ActionCollection : ImmutableObservableCollection<IAction>
    {
        private Predicate<IAction> _canRemove;
        private UndoStack _undoStack = new UndoStack();

        public UndoStack UndoStack
        {
            get
            {
                return _undoStack;
            }
            // Every current action is given the new stack; later inserts pick it up in OnInsert.
            set
            {
                _undoStack = value;
                this.ForEach(a => a.UndoStack = _undoStack);
            }
        }

        public event System.Action DataModified;

        /// <summary>
        /// Keeps a cue's actions and their stored records in step both ways, on the UI scheduler.
        /// An action and a record are the same item when the action's ID is the record's Uuid; each
        /// gets its own action binder, tied to the record's lifetime. A record no action can be made
        /// for takes no place here.
        /// </summary>
        public static Pro.Common.ObjectBinding.ObjectBinder<ActionCollection, Pro.Entity.Collections.IComplexCollection<Pro.Entity.IAction>> CreateBinder(
            Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory,
            ActionCollection left, Pro.Entity.Collections.IComplexCollection<Pro.Entity.IAction> right)
        {
            return new Pro.Common.ObjectBinding.ObjectBinder<ActionCollection, Pro.Entity.Collections.IComplexCollection<Pro.Entity.IAction>>(left, right)
                .Bind(l => Pro.Common.Utility.ObservableHelpers.WhenCollectionChanges(l.Collection), r => r.WhenCollectionChanges,
                    (l, r) => r.SynchronizeFrom(l, (s, d) => d.Uuid.Value == s.ID, model =>
                    {
                        var entity = entityFactory.Create<Pro.Entity.IAction>();
                        var childBinder = actionBinderFactory.CreateBinder(model, entity);
                        entity.RegisterLinkedDisposable(childBinder);
                        childBinder.InitializeRightFromLeft();
                        return entity;
                    }),
                    (r, l) => Pro.Common.ObjectBinding.CollectionHelper.SynchronizeTo(r.Items, l.Collection,
                        (e, m) => m.ID == e.Uuid.Value,
                        (e, i) =>
                        {
                            if (!actionBinderFactory.TryCreateAction(e, out var action))
                            {
                                return false;
                            }
                            var childBinder = actionBinderFactory.CreateBinder(action, e);
                            e.RegisterLinkedDisposable(childBinder);
                            childBinder.InitializeLeftFromRight();
                            l.Insert(action, i);
                            return true;
                        },
                        l.Collection.Move,
                        i =>
                        {
                            if (l.ElementAtOrDefault(i) is { } action)
                            {
                                l.Remove(action);
                            }
                        }),
                    scheduler: scheduler.Scheduler);
        }

        /// <summary>
        /// Keeps a calendar event's actions and their stored records in step both ways, on the UI
        /// scheduler. A record holds only the macro, or the playlist and item, that its action runs,
        /// so the two sides are matched by position and each action goes through its saved form:
        /// the macro and playlist actions are written as records, and a record updates the action
        /// of its kind at its place or makes a new one (a playlist record a library playlist action,
        /// as the calendar makes them). Other actions and empty records take no place.
        /// </summary>
        public static Pro.Common.ObjectBinding.ObjectBinder<ActionCollection, Pro.Entity.Collections.IComplexCollection<CalendarAction>> CreateBinder(
            Pro.Common.Dispatcher.IUiScheduler scheduler, Pro.Entity.IEntityFactory entityFactory, IActionBinderFactory actionBinderFactory,
            ActionCollection left, Pro.Entity.Collections.IComplexCollection<CalendarAction> right)
        {
            return new Pro.Common.ObjectBinding.ObjectBinder<ActionCollection, Pro.Entity.Collections.IComplexCollection<CalendarAction>>(left, right)
                .Bind(l => System.Reactive.Linq.Observable.FromEvent(h => l.DataModified += h, h => l.DataModified -= h), r => r.WhenAnyValueChanges,
                    (l, r) => r.Reset(l.Collection.Select(a => ToCalendarAction(entityFactory, a.Serialize())).OfType<CalendarAction>().ToList()),
                    (r, l) => l.Deserialize(r.Items.Select((e, i) => ToProtoAction(e, l.ElementAtOrDefault(i))).OfType<Pro.SerializationInterop.RVProtoData.Action>().ToList(), null),
                    uiScheduler: scheduler.Scheduler);
        }

        private static CalendarAction ToCalendarAction(Pro.Entity.IEntityFactory entityFactory, Pro.SerializationInterop.RVProtoData.Action proto)
        {
            var entity = proto.Macro != null || proto.PlaylistItem != null ? entityFactory.Create<CalendarAction>() : null;
            if (proto.Macro?.Identification is { } identification)
            {
                var macro = entityFactory.Create<CalendarAction.Types.IMacro>();
                macro.Identification.Value.ParameterUuid.Set(ToGuid(identification.ParameterUuid));
                macro.Identification.Value.ParameterName.Set(identification.ParameterName);
                if (identification.ParentCollection is { } parentCollection)
                {
                    var parent = entityFactory.Create<Pro.Entity.ICollectionElementType>();
                    parent.ParameterUuid.Set(ToGuid(parentCollection.ParameterUuid));
                    parent.ParameterName.Set(parentCollection.ParameterName);
                    macro.Identification.Value.ParentCollection.Set(parent);
                }
                entity.Macro.Set(macro);
            }
            else if (proto.PlaylistItem is { } item)
            {
                var playlist = entityFactory.Create<CalendarAction.Types.IPlaylist>();
                playlist.PlaylistUuid.Set(ToGuid(item.PlaylistUuid));
                playlist.PlaylistItemUuid.Set(ToGuid(item.ItemUuid));
                entity.Playlist.Set(playlist);
            }
            return entity;
        }

        /// <summary>
        /// The saved form of <paramref name="existing"/> when it is of the record's kind, so the
        /// action keeps its ID and settings, with the record's macro or playlist written in.
        /// </summary>
        private static Pro.SerializationInterop.RVProtoData.Action ToProtoAction(CalendarAction entity, IAction existing)
        {
            var type = entity.Macro.Value != null ? ActionType.Macro : entity.Playlist.Value != null ? ActionType.LibraryPlaylist : (ActionType?)null;
            if (type is not { } actionType)
            {
                return null;
            }
            var proto = existing?.ActionType == actionType ? existing.Serialize()
                : new Pro.SerializationInterop.RVProtoData.Action { Type = actionType.ToProtoActionType(), Uuid = ToUUID(Guid.NewGuid()), IsEnabled = true };
            if (entity.Macro.Value is { } macro)
            {
                var identification = macro.Identification.Value;
                var parent = identification.ParentCollection.Value;
                proto.Macro = new Pro.SerializationInterop.RVProtoData.Action.Types.MacroType
                {
                    Identification = new Pro.SerializationInterop.RVProtoData.CollectionElementType
                    {
                        ParameterUuid = ToUUID(identification.ParameterUuid.Value),
                        ParameterName = identification.ParameterName.Value ?? string.Empty,
                        ParentCollection = parent == null ? null : new Pro.SerializationInterop.RVProtoData.CollectionElementType
                        {
                            ParameterUuid = ToUUID(parent.ParameterUuid.Value),
                            ParameterName = parent.ParameterName.Value ?? string.Empty
                        }
                    }
                };
            }
            else
            {
                // The record holds no names: they are kept while the playlist and item stay the same.
                var kept = proto.PlaylistItem;
                var playlist = entity.Playlist.Value;
                proto.PlaylistItem = new Pro.SerializationInterop.RVProtoData.Action.Types.PlaylistItemType
                {
                    PlaylistUuid = ToUUID(playlist.PlaylistUuid.Value),
                    ItemUuid = ToUUID(playlist.PlaylistItemUuid.Value),
                    AlwaysRetrigger = kept?.AlwaysRetrigger ?? false
                };
                if (kept != null && ToGuid(kept.PlaylistUuid) == playlist.PlaylistUuid.Value && ToGuid(kept.ItemUuid) == playlist.PlaylistItemUuid.Value)
                {
                    proto.PlaylistItem.PlaylistName = kept.PlaylistName;
                    proto.PlaylistItem.ItemName = kept.ItemName;
                }
            }
            return proto;
        }

        /// <summary>An empty or missing UUID is no reference, and is stored as none.</summary>
        private static Guid? ToGuid(UUID uuid) => Guid.TryParse(uuid?.String, out var id) && id != Guid.Empty ? id : null;

        private static UUID ToUUID(Guid? id) => id is { } value ? Pro.DO.Utility.ProtoExtensions.ToUUID(value) : null;

        public ActionCollection() : this(a => true)
        {
        }

        /// <summary>
        /// The predicate lets the owner veto removals; the public constructor allows all.
        /// </summary>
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

        /// <summary>
        /// Removes each Action in the collection
        /// </summary>
        public void Clear()
        {
            // Copied to an array first because Remove changes the collection during the loop;
            // actions the predicate refuses stay in place.
            Collection.ToArray().ForEach(a => Remove(a));
        }

        private void OnInsert(IAction action, int index)
        {
            // Subscribed here and again in OnCollectionChanged for new items, so an inserted
            // action can end up with the handler attached twice.
            action.DataModified += OnDataModified;
            action.UndoStack = UndoStack;
            Collection.Insert(index, action);
        }

        private bool OnRemove(IAction action)
        {
            // A refused removal leaves the subscription intact and returns false.
            if (!_canRemove(action))
            {
                return false;
            }
            action.DataModified -= OnDataModified;
            return Collection.Remove(action);
        }

        /// <summary>
        /// Keeps subscriptions in step with any change to the underlying collection and reports
        /// each change as a data modification.
        /// </summary>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                e.OldItems.Cast<IAction>().ForEach(a => a.DataModified -= OnDataModified);
            }
            if (e.NewItems != null)
            {
                e.NewItems.Cast<IAction>().ForEach(a => a.DataModified += OnDataModified);
            }

            OnDataModified();
        }
        #region Cue Serialization "Helper" methods

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }

        internal void Deserialize(ProtoCue data, ApplicationData applicationData)
        {
            Deserialize(data.Actions, applicationData);
        }

        public void Deserialize(IEnumerable<Pro.SerializationInterop.RVProtoData.Action> protoActions, ApplicationData applicationData)
        {
            // Existing actions are matched to saved ones by UUID, so they are updated in place
            // rather than rebuilt.
            Collection.DeserializeCollection(protoActions, (action, proto) => action?.ID == proto.Uuid?.ToGuid(),
                proto =>
                {
                    // Wait actions are skipped on load; a null result is ignored by the add and
                    // remove callbacks below.
                    if (proto.Type.IsAnyOf(Pro.SerializationInterop.RVProtoData.Action.Types.ActionType.Wait))
                        return null;

                    try
                    {
                        return ActionFactory.ConstructAction(proto.Type.ToActionType(), proto);
                    }
                    catch (NotSupportedException)
                    {
                        // This can happen if the plugin in charge of a particular action is not currently active/installed.
                        // e.g. Company runs a show, and during the show, they need to make edits. They install a new plugin,
                        // but existing action types in their library are going to prevent them from opening (for example in 
                        // older versions). We don't want to crash in this scenario.

                        Log.Error($"Encountered unknown action type {proto.Type}");
                        return null;
                    }
                },
                action => { if (action != null) Add(action); },
                action => { if (action != null) Remove(action); },
                (action, proto) => { if (action != null) { action.DataModified -= OnDataModified; action.Deserialize(proto, applicationData); action.DataModified += OnDataModified; } }
            );
        }

        /// <summary>
        /// Appends to data.Actions without clearing it, in collection order.
        /// </summary>
        internal void Serialize(ProtoCue data)
        {
            data.Actions.AddRange(Collection.Select(a => a.Serialize()));
        }

        #endregion Cue Serialization "Helper" methods
    }
}
