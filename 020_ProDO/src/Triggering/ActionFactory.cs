/*
 * Static registry that maps each ActionType to a callback that builds its ActionBase subclass.
 * ActionCollection.Deserialize calls ConstructAction for each saved proto and catches the
 * NotSupportedException thrown for a type with no registered callback. The registry is a single
 * static dictionary shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Triggering
{
    public static class ActionFactory
    {
        /// <summary>
        /// Holds at most one callback per type: registering a type twice throws, so call
        /// UnRegisterActionType before replacing a callback.
        /// </summary>
        private static readonly Dictionary<ActionType, Func<Pro.SerializationInterop.RVProtoData.Action,ActionBase>> _factoryMap = new Dictionary<ActionType, Func<Pro.SerializationInterop.RVProtoData.Action, ActionBase>>();

        /// <summary>
        /// Registers an action factory callback to build the class that derives from ActionBase. 
        /// </summary>
        public static void RegisterActionType(this ActionType type, Func<Pro.SerializationInterop.RVProtoData.Action, ActionBase> factory)
        {
            if(_factoryMap.ContainsKey(type))
                throw new InvalidOperationException();

            _factoryMap.Add(type, factory);
        }

        /// <summary>
        /// Builds a fresh T for each call and ignores the proto it is passed.
        /// </summary>
        public static void RegisterActionType<T>(this ActionType type) where T : ActionBase, new()
        {
            type.RegisterActionType(p => new T());
        }

        /// <summary>
        /// The callback runs on each new instance before it is returned.
        /// </summary>
        public static void RegisterActionType<T>(this ActionType type, Action<T> callback) where T : ActionBase, new()
        {
            type.RegisterActionType(p => { var a = new T(); callback(a); return a; });
        }

        public static IAction ConstructAction(this ActionType type, Pro.SerializationInterop.RVProtoData.Action data)
        {
            Func<Pro.SerializationInterop.RVProtoData.Action, ActionBase> constructor;
            // An unregistered type throws instead of returning null.
            if (!_factoryMap.TryGetValue(type, out constructor))
            {
                throw new NotSupportedException();
            }
            else
            {
                return constructor(data);
            }
        }

        public static void UnRegisterActionType(this ActionType type)
        {
            // Removing a type that was never registered does nothing.
            _factoryMap.Remove(type);
        }
    }
}
