/*
 * Contract for reading and storing transition parameters per store type. ActiveStoreType may be
 * null, and changes are raised through INotifyPropertyChanged.
 */
using System.ComponentModel;
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions
{
    public interface ITransitionProvider : INotifyPropertyChanged
    {
        TransitionStoreType? ActiveStoreType { get; }
        
        TransitionParameters GetTransition(TransitionStoreType storeType, ITransitionSet set);
        void StoreTransition(TransitionStoreType storeType, TransitionParameters parameters);
    }
}
