using System;
using System.Reflection;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Subscribes an instance to a source's event by name without the source keeping the instance
    /// alive: the source holds only this listener, which holds the instance weakly. Once the
    /// instance has been collected, the next event unsubscribes the listener.
    /// </summary>
    public class WeakEventListener<TInstance, TSource, TEventArgs>
        where TInstance : class
        where TSource : class
        where TEventArgs : EventArgs
    {
        private readonly WeakReference _instance;
        private readonly MethodInfo _handlerMethod;
        private readonly TSource _source;
        private readonly EventInfo _event;
        private Delegate _subscription;

        private WeakEventListener(TInstance instance, TSource source, EventInfo eventInfo, EventHandler<TEventArgs> handler)
        {
            _instance = new WeakReference(instance);
            _handlerMethod = handler.Method;
            _source = source;
            _event = eventInfo;
        }

        /// <summary>
        /// Calls <paramref name="handler"/> (a method of <paramref name="instance"/>) whenever
        /// <paramref name="source"/> raises the event named <paramref name="eventName"/>.
        /// </summary>
        public static void SubscribeToWeakEvent(TInstance instance, TSource source, string eventName, EventHandler<TEventArgs> handler)
        {
            EventInfo eventInfo = source.GetType().GetEvent(eventName);
            if (eventInfo == null)
                throw new ArgumentException("No event " + eventName + " on " + source.GetType().Name, "eventName");
            var listener = new WeakEventListener<TInstance, TSource, TEventArgs>(instance, source, eventInfo, handler);
            listener._subscription = Delegate.CreateDelegate(eventInfo.EventHandlerType, listener, typeof(WeakEventListener<TInstance, TSource, TEventArgs>).GetMethod("OnEvent", BindingFlags.NonPublic | BindingFlags.Instance));
            eventInfo.AddEventHandler(source, listener._subscription);
        }

        private void OnEvent(object sender, TEventArgs e)
        {
            object instance = _instance.Target;
            if (instance == null)
            {
                _event.RemoveEventHandler(_source, _subscription);
                return;
            }
            _handlerMethod.Invoke(_handlerMethod.IsStatic ? null : instance, new object[] { sender, e });
        }
    }
}
