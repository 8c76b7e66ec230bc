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
