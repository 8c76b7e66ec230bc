/*
 * Holds one process-wide IActionFactoryService behind static extension methods on ActionType,
 * together with a default service that maps each action type to a construction delegate.
 * SetFactory installs the service. Any call made before that, or after the returned handle is
 * disposed, throws NotSupportedException. ActionFactoryService keeps a concurrent map from type to
 * delegate. Registering the same type twice throws, and constructing an unregistered type throws
 * the NotSupportedException that ActionCollection.Deserialize catches and logs.
 */
using Pro.SerializationInterop.RVProtoData;
using System.Collections.Concurrent;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace Pro.DO.Triggering
{
    public static class ActionFactory
    {
        private static IActionFactoryService? _actionFactoryImplementation;

        public static IDisposable SetFactory(IActionFactoryService actionFactoryImplementation)
        {
            // CompareExchange stores the service only while the field is null. A non-null result
            // means a service is already installed, so the new one is rejected and the existing
            // one kept.
            if (Interlocked.CompareExchange(ref _actionFactoryImplementation, actionFactoryImplementation, null)
                != null)
                throw new InvalidOperationException("ActionFactory is already initialized.");

            // Disposing this handle is the only way to clear the field so that SetFactory can
            // succeed again.
            return new ActionFactoryResetter();
        }

        public static void RegisterActionType(this ActionType type, Func<Action, string, ActionBase> factory)
        {
            ExecuteActionWithFactory(x => x.RegisterActionType(type, factory));
        }

        public static void RegisterActionType<T>(this ActionType type)
            where T : ActionBase, new()
        {
            ExecuteActionWithFactory(x => x.RegisterActionType<T>(type));
        }

        public static void RegisterActionType<T>(this ActionType type, Action<T> callback)
            where T : ActionBase, new()
        {
            ExecuteActionWithFactory(x => x.RegisterActionType(type, callback));
        }

        /// <summary>
        /// data defaults to null and containerId to empty. Both go unchanged to the registered
        /// delegate.
        /// </summary>
        public static IAction ConstructAction(this ActionType type, Action data = null, string containerId = "")
        {
            return ExecuteFuncWithFactory(x => x.ConstructAction(type, data, containerId));
        }

        public static void UnRegisterActionType(this ActionType type)
        {
            ExecuteActionWithFactory(x => x.UnRegisterActionType(type));
        }

        private static void ExecuteActionWithFactory(Action<IActionFactoryService> action)
        {
            if (_actionFactoryImplementation == null)
                throw new NotSupportedException("ActionFactory not initialized.");
            action(_actionFactoryImplementation);
        }

        private static U ExecuteFuncWithFactory<U>(Func<IActionFactoryService, U> func)
        {
            if (_actionFactoryImplementation == null)
                throw new NotSupportedException("ActionFactory not initialized.");
            return func.Invoke(_actionFactoryImplementation);
        }

        private sealed class ActionFactoryResetter : IDisposable
        {
            public void Dispose()
            {
                // Sets the field back to null regardless of which service it currently holds.
                Interlocked.Exchange(ref _actionFactoryImplementation, null);
            }
        }
    }

    public class ActionFactoryService : IActionFactoryService
    {
        private readonly ConcurrentDictionary<ActionType, Func<Action, string, ActionBase>> _factoryMap = new();

        public void RegisterActionType(ActionType type, Func<Action, string, ActionBase> factory)
        {
            // AddOrUpdate adds the delegate when the type is absent. When it is present, the
            // update delegate throws and the existing registration stays.
            _factoryMap.AddOrUpdate(type, factory, (key, oldValue) =>
                throw new InvalidOperationException($"Factory already registered for action type: {key}."));
        }

        public void RegisterActionType<T>(ActionType type) where T : ActionBase, new()
        {
            // The delegate ignores the proto data and container id and builds a new T on each
            // call.
            RegisterActionType(type, (p, id) => new T());
        }

        public void RegisterActionType<T>(ActionType type, Action<T> callback) where T : ActionBase, new()
        {
            RegisterActionType(type, (p, id) =>
            {
                T action = new T();
                // The callback runs on every construction, before the action is returned.
                callback(action);
                return action;
            });
        }

        public IAction ConstructAction(ActionType type, Action data, string containerId)
        {
            // Throws NotSupportedException when no factory is registered for the type.
            if (!_factoryMap.TryGetValue(type, out var factory))
                throw new NotSupportedException();
            return factory(data, containerId);
        }

        public void UnRegisterActionType(ActionType type)
        {
            // Removing a type that was never registered does nothing.
            _factoryMap.Remove(type, out _);
        }
    }
}
