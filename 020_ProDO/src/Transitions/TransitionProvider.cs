using System;

using Pro.Common.Components;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// Base class for classes that want to provide a transition. Stores the active transition store type.
    /// </summary>
    public class TransitionProvider : NotifyPropertyChangedBase, ITransitionProvider
    {
        // The active store
        private TransitionStoreType? _activeStoreType;

        public TransitionStoreType? ActiveStoreType
        {
            get { return _activeStoreType; }
            private set { SetValue(nameof(ActiveStoreType), ref _activeStoreType, value); }
        }

        public TransitionProvider(TransitionStoreType? activeStoreType = null)
        {
            // Set through the field, so constructing the provider raises no change notification.
            _activeStoreType = activeStoreType;
        }

        /*************************************************************************
         * Methods
         * ***********************************************************************/

        #region Methods

        /// <inheritdoc />
        public virtual TransitionParameters GetTransition(TransitionStoreType storeType, ITransitionSet set)
        {
            // Advanced returns null, and so do Cut and Auto when the set has no such transition.
            switch (storeType)
            {
                case TransitionStoreType.Cut:
                    return set.CutTransition?.LoadParameters();
                case TransitionStoreType.Auto:
                    // The AutoTransition spelling is the member name the set exposes.
                    return set.AutoTransition?.LoadParameters();
                case TransitionStoreType.Advanced:
                    return null;
                default:
                    // Wildcard case throw if unknown store type comes in
                    throw new NotSupportedException();
            }
        }

        /// <inheritdoc />
        public void StoreTransition(TransitionStoreType storeType, TransitionParameters parameters)
        {
            // Update the active store type
            ActiveStoreType = OnStoreTransition(storeType, parameters);
        }

        /// <summary>
        /// Can be overriden to provide the active store type after storing a transition
        /// </summary>
        /// <returns>The new active store type</returns>
        protected virtual TransitionStoreType? OnStoreTransition(TransitionStoreType storeType, TransitionParameters parameters)
        {
            // The base implementation clears the active store after every store.
            return null;
        }


        #endregion


    }
}
