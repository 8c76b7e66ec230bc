/*
 * A single queued entry holding an element, its action type and a delegate. Element and type are
 * fixed at construction and form the key Register matches on, while Method can be reassigned so a
 * repeat registration replaces the delegate in place.
 */
using System;
using ProPresenter.BO.RenderingEngine.Entities.Enum;

namespace ProPresenter.BO.RenderingEngine
{
    internal class SynchronizableAction
    {
        internal SynchronizableAction(ISynchronizable obj, Action action, ActionType actionType)
        {
            Element = obj;
            Method = action;
            ActionType = actionType;
        }

        internal ISynchronizable Element { get; private set; }

        internal Action Method { get; set; }

        internal ActionType ActionType { get; private set; }
    }
}
