/*
 * Registry that maps each ActionType to a factory, then builds actions from it. A factory is
 * either a delegate taking proto data and a container id, or a parameterless ActionBase subtype
 * with an optional callback.
 */
using System;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace Pro.DO.Triggering
{
    public interface IActionFactoryService
    {
        void RegisterActionType(ActionType type, Func<Action, string, ActionBase> factory); 
        
        void RegisterActionType<T>(ActionType type) where T : ActionBase, new();

        void RegisterActionType<T>(ActionType type, Action<T> callback) where T : ActionBase, new();

        /// <summary>
        /// data defaults to null and containerId to an empty string when the caller omits them.
        /// </summary>
        IAction ConstructAction(ActionType type, Action data = null, string containerId = "");

        void UnRegisterActionType(ActionType type);
    }
}
