/*
 * Queues deferred actions, one per element and action type, and later runs the whole queue in a
 * single pass. Register replaces the delegate of a matching entry rather than adding a duplicate,
 * and UnRegister drops every entry for an element. ExecuteActions snapshots and empties the queue
 * before running anything, so an action registered while the queue runs waits for the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine
{
    internal static class ActionAggregator
    {
        private static volatile object _lockObject = new object();
        static ActionAggregator()
        {
            RegisteredActions = new List<SynchronizableAction>();
        }

        private static List<SynchronizableAction> RegisteredActions { get; set; }

        public static void Register(ISynchronizable obj, Action action, ActionType actionType)
        {
            // Element and action type together form the key. A second registration for the same
            // pair only swaps the delegate, so at most one entry per pair is ever queued.
            SynchronizableAction registeredAction = RegisteredActions.FirstOrDefault(a => a.Element.Equals(obj) && a.ActionType == actionType);
            if (registeredAction != null)
            {
                registeredAction.Method = action;
                return;
            }
            RegisteredActions.Add(new SynchronizableAction(obj, action, actionType));
        }

        public static void UnRegister(ISynchronizable obj)
        {
            RegisteredActions.RemoveAll(e => e.Element.Equals(obj));
        }


        public static void ExecuteActions()
        {
            // The list is copied and cleared first. Registrations made by the actions themselves
            // go into the fresh list instead of the one being iterated.
            var copyList = RegisteredActions.ToList();
            RegisteredActions.Clear(); 

            foreach (var synchronizableAction in copyList)
            {
                lock (_lockObject)
                {
                    // The element is marked as not drawable while its action changes it. The flag
                    // is set back afterwards even when the action throws, because the exception is
                    // caught and logged.
                    synchronizableAction.Element.IsValidDrawingState = false;

                    try
                    {
                        synchronizableAction.Method();
                    }
                    catch (Exception ex)
                    {
                        RVLogManager.Logger.Error(ex.ToString());
                    }
                    synchronizableAction.Element.IsValidDrawingState = true;
                }
            }
        }
    }
}
