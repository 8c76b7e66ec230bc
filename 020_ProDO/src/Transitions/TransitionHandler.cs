using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Components;
using Pro.DO.Effects;
using Pro.DO.Transitions.Favorite;
using Pro.DO.Transitions.Standard;

namespace Pro.DO.Transitions
{
    /// <summary>
    /// Handles a <see cref="ITransitionSet"/> by managing the active transition and triggering
    /// events when <see cref="FinalizeTransition"/> is called.
    /// </summary>
    public class TransitionHandler : NotifyPropertyChangedBase
    {
        #region Fields

        /// <summary>
        /// Appended to a favourite's name when its edited parameters are stored as a recent entry,
        /// keeping the favourite itself unchanged.
        /// </summary>
        private const string RecentModifiedFavoriteTransitionNameSuffix = "_edit";
        private TransitionStoreType? _lastStoreType;
        private TransitionBase _activeTransition;
        private TransitionParameters _activeParameters;
        private bool _isTransitionModified;
        private bool _wasSelectionChanged;
        private bool _ignoreActivation;
        private bool _isContinuousFinalize;
        private bool _isFinalizing;

        #endregion

        #region Properties & Events

        /// <summary>
        /// Represents the <see cref="ITransitionSet"/> that this <see cref="TransitionHandler"/> is
        /// for.
        /// </summary>
        public ITransitionSet Set { get; }

        public ITransitionProvider Provider { get; }

        /// <summary>
        /// Gets whether or not there is an active transition.
        /// </summary>
        public bool IsActive => ActiveTransition is not null && ActiveParameters is not null;

        /// <summary>
        /// Gets the <see cref="TransitionBase"/> that is currently active
        /// or null if there is no current transition.
        /// </summary>
        public TransitionBase ActiveTransition
        {
            get => _activeTransition;
            private set => SetValue(ref _activeTransition, value, (o, n) =>
                                                                 {
                                                                     // Any selection change marks the next finalize as
                                                                     // needing a recent entry, even when the parameters
                                                                     // are unchanged.
                                                                     _wasSelectionChanged = true;
                                                                     OnPropertyChanged(nameof(IsActive));
                                                                 });
        }

        /// <summary>
        /// Gets the <see cref="TransitionParameters"/> for the <see cref="ActiveTransition"/>.
        /// </summary>
        public TransitionParameters ActiveParameters
        {
            get => _activeParameters;
            // Moves the ParametersChanged subscription from the old parameters to the new, so only
            // the active set drives modification tracking.
            private set => SetValue(ref _activeParameters, value, (o, n) =>
                                                                  {
                                                                      if (o is not null)
                                                                      {
                                                                          o.ParametersChanged -=
                                                                              OnParametersChanged;
                                                                      }

                                                                      if (n is not null)
                                                                      {
                                                                          n.ParametersChanged +=
                                                                              OnParametersChanged;
                                                                      }

                                                                      OnPropertyChanged(nameof(IsActive));
                                                                      ActiveParametersChanged?.Invoke(o, n);
                                                                  }, true);
        }

        /// <summary>
        /// Gets whether or not the <see cref="ActiveParameters"/> have been modified since the last <see cref="ActiveTransition"/> was activated.
        /// </summary>
        public bool IsTransitionModified
        {
            get => _isTransitionModified;
            private set => SetValue(ref _isTransitionModified, value);
        }

        /// <summary>
        /// Raised when the <see cref="ActiveParameters"/> change.
        /// </summary>
        public event Action<TransitionParameters, TransitionParameters>? ActiveParametersChanged;

        /// <summary>
        /// Raised when a transition is finalized.
        /// </summary>
        public event Action<TransitionParameters?>? TransitionFinalized;

        /// <summary>
        /// Gets or sets whether or not to continuously finalize transition when the active transition updates
        /// - such as when a property value is changed.
        /// </summary>
        public bool IsContinuousFinalize
        {
            get => _isContinuousFinalize;
            set =>
                SetValue(
                    ref _isContinuousFinalize,
                    value,
                    (o, n) =>
                    {
                        // Turning continuous mode on finalizes at once when a transition is
                        // active, so the current state is dispatched without waiting for an edit.
                        if (n && IsActive)
                        {
                            FinalizeTransition();
                        }
                    });
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="TransitionHandler"/>
        /// class with the provided <see cref="TransitionProvider"/>.
        /// </summary>
        /// <param name="set">The <see cref="ITransitionSet"/> that this handler is for.</param>
        public TransitionHandler(ITransitionSet set, ITransitionProvider? provider = null)
        {
            Set = set;
            Provider = provider ?? new TransitionProvider();
            // Remembers the provider's store so finalized parameters are written back to it.
            _lastStoreType = Provider.ActiveStoreType;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Activates the provided <param name="transition">transition</param>.  This transition
        /// must exist in either <see cref="ITransitionSet.FavoriteTransitions"/>,
        /// <see cref="ITransitionSet.RecentTransitions"/>,
        /// or <see cref="ITransitionSet.StandardTransitions"/>.
        /// </summary>
        /// <param name="transition">The transition.</param>
        /// <exception cref="InvalidOperationException">This transition does not exist
        /// in the provided transition list.</exception>
        public void ActivateTransition(TransitionBase transition)
        {
            // Reentrancy guard: setting ActiveTransition and ActiveParameters, or editing the
            // set's lists, can call back into activation.
            if (_ignoreActivation)
            {
                return;
            }

            _ignoreActivation = true;

            // Membership is checked only when the set has standard transitions; without them any
            // transition is accepted.
            if (Set.StandardTransitions is not null
                && !Set.FavoriteTransitions.Contains(transition)
                && !Set.RecentTransitions.Contains(transition)
                && !Set.StandardTransitions.Contains(transition))
            {
                //This transition does not exist for this handler.
                _ignoreActivation = false;
                throw new InvalidOperationException();
            }

            ActiveTransition = transition;
            ActiveParameters = transition.LoadParameters();

            UpdateIsModified();

            // Also reset before the membership check throws, so later activations still run.
            _ignoreActivation = false;
        }

        public void ActivateTransition(TransitionStoreType storeType)
        {
            _lastStoreType = storeType;
            // Nothing changes when the provider has no transition for this store.
            var parameters = Provider.GetTransition(storeType, Set);

            if (parameters is not null)
            {
                ActivateTransition(parameters);
            }
        }

        /// <summary>
        /// Searches the current <see cref="ITransitionSet"/> for the transition that has the
        /// same <see cref="TransitionPreset"/> as the one used to construct the provided
        /// <see cref="TransitionParameters"/> and makes it the <see cref="ActiveTransition"/>.
        /// </summary>
        /// <param name="parameters">The <see cref="TransitionParameters"/> to search for.</param><exception cref="InvalidOperationException">The provided <see cref="TransitionParameters"/>
        /// does not exist in the provided transition list.</exception>
        public void ActivateTransition(TransitionParameters parameters)
        {
            if (_ignoreActivation)
            {
                return;
            }

            _ignoreActivation = true;

            //Find representing transition.
            var match = parameters.FindTransition(Set);

            //If exact match -> Use transition else Use a new transition with preset from
            //previous transitions
            if (match is not null)
            {
                ActiveTransition = match;
                // Starts from the matched transition's own parameters, then overlays the given
                // values so the active set belongs to the match and edits are tracked against its
                // preset.
                var p = match.LoadParameters();
                p.CopyFrom(parameters);
                ActiveParameters = p;
                UpdateIsModified();
            }
            else
            {
                //This is not in our set so use a null transition and use the parameters
                //directly.
                ActiveTransition = null;
                // No match clears the selection, so IsActive becomes false.
                ActiveParameters = null;
            }

            _ignoreActivation = false;
        }

        /// <summary>
        /// Finalizes the transition with the predefined parameters.
        /// </summary>
        /// <exception cref="InvalidOperationException">There is no active transition.</exception>
        public void FinalizeTransition()
        {
            if (!IsActive)
            {
                //No transition selected.
                throw new InvalidOperationException();
            }
            // Guards against reentry, since listeners or the parameter changes below can trigger
            // another finalize.
            if (_isFinalizing)
            {
                return;
            }

            _isFinalizing = true;

            var parametersToDispatch = ActiveParameters;

            var activeIsFavorite = ActiveTransition is not null && ActiveTransition.TransitionType == TransitionType.Favorite;
            if (!IsContinuousFinalize)
            {
                // Outside continuous mode, a non-favourite newly selected or any modified
                // transition is saved to recents; an unmodified favourite is dispatched as is.
                if (!activeIsFavorite && _wasSelectionChanged || IsTransitionModified)
                {
                    //Use from ActiveTransition.Preset.Name to ensure we modify the right item if we are currently
                    //using an active item that has been modified.
                    var name = ActiveTransition?.Preset.Name;
                    if (activeIsFavorite)
                    {
                        // An edited favourite is stored as a separate recent entry, e.g. "Fade"
                        // becomes "Fade_edit".
                        name += RecentModifiedFavoriteTransitionNameSuffix;
                    }

                    if (name is not null && parametersToDispatch is not null)
                    {
                        //The current transition is not from this set - use the
                        //modified one.
                        parametersToDispatch = new TransitionParameters(Set.RecentTransitions.Add(name, parametersToDispatch).Preset);
                    }
                }
            }

            if (!IsContinuousFinalize)
            {
                // Outside continuous mode the selection is cleared after each finalize; in
                // continuous mode it stays active for further edits.
                ActiveParameters = null;
                ActiveTransition = null;
            }

            _wasSelectionChanged = false;
            UpdateIsModified();
            // Raised before storing to the provider, so listeners see the parameters first.
            TransitionFinalized?.Invoke(parametersToDispatch);

            if (_lastStoreType.HasValue && parametersToDispatch is not null)
            {
                Provider.StoreTransition(_lastStoreType.Value, parametersToDispatch);
            }

            _isFinalizing = false;
        }

        /// <summary>
        /// Finalizes the <see cref="IsActive"/> transition creating a favorite with
        /// name <paramref name="newName"/> if
        /// the <see cref="ActiveTransition"/> is currently not a <see cref="FavoriteTransition"/>.
        /// </summary>
        /// <param name="newName">The name of the favorite.</param>
        /// <exception cref="InvalidOperationException">There is no active transition.</exception>
        public void CreateFavorite(string newName)
        {
            if (!IsActive)
            {
                //No transition selected.
                throw new InvalidOperationException();
            }

            //Modify the transition regardless but fail gracefully
            //when using a null transition - this indicates that
            //we are currently using a transition that is not part
            //of this handlers set.
            if (ActiveParameters is not null)
            {
                //Always create new one from active TransitionParameters if there is a current or before saving current Favorite.
                ActivateTransition(Set.FavoriteTransitions.Add(newName, ActiveParameters));
            }
        }

        /// <summary>
        /// Clears the <see cref="ITransitionSet.RecentTransitions"/> in the <see cref="Set"/>.
        /// </summary>
        public void ClearRecentList()
        {
            // Suppresses activation callbacks while the list is cleared.
            _ignoreActivation = true;
            Set.RecentTransitions.Clear();
            _ignoreActivation = false;

            // An active recent transition no longer exists after the clear, so it is reactivated
            // by its parameters to find a substitute in the set or clear the selection.
            if (ActiveTransition?.TransitionType == TransitionType.Recent && ActiveParameters is not null)
            {
                ActivateTransition(ActiveParameters);
            }
        }

        /// <summary>
        /// Removes the provided <paramref name="transition"/> from the <see cref="Set"/>.
        /// </summary>
        /// <param name="transition">The <see cref="FavoriteTransition"/> to remove.</param>
        public void RemoveFavorite(FavoriteTransition transition)
        {
            _ignoreActivation = true;
            Set.FavoriteTransitions.Remove(transition);
            _ignoreActivation = false;

            // The removed favourite was active, so it is reactivated by parameters to find a
            // substitute or clear the selection.
            if (ActiveTransition == transition && ActiveParameters is not null)
            {
                ActivateTransition(ActiveParameters);
            }
        }

        /// <summary>
        /// Renames the favorite <paramref name="transition"/> in the <see cref="Set"/>.
        /// </summary>
        public Task RenameFavoriteAsync(FavoriteTransition transition, string newName) => Set.FavoriteTransitions.RenameAsync(transition, newName);

        /// <summary>
        /// Applies the current <see cref="ActiveParameters"/> to the
        /// <see cref="ActiveTransition"/>.
        /// </summary>
        public void SaveChanges()
        {
            if (!IsActive)
            {
                return;
            }

            if (ActiveParameters is not null)
            {
                ActiveTransition?.SaveChanges(ActiveParameters);
            }

            UpdateIsModified();
        }

        /// <summary>
        /// Removes the current <see cref="ActiveTransition"/>.
        /// </summary>
        public void RemoveTransition()
        {
            ActiveParameters = null;
            ActiveTransition = null;
            // Listeners receive null to mean no transition applies.
            TransitionFinalized?.Invoke(null);
        }

        #endregion

        #region Utility Methods

        private void UpdateIsModified()
        {
            if (!IsActive)
            {
                IsTransitionModified = false;
                return;
            }

            if (ActiveParameters is not null)
            {
                OnParametersChanged(ActiveParameters);
            }
        }

        /// <summary>
        /// Duration differences are ignored in the comparison unless the parameters allow resetting
        /// duration.
        /// </summary>
        private void OnParametersChanged(EffectParameters? parameters)
        {
            if (ActiveParameters is not null)
            {
                if (ActiveTransition?.Preset.Parameters is not null)
                {
                    IsTransitionModified = !ActiveParameters.Equals(ActiveTransition.Preset.Parameters,
                        !ActiveParameters.CanResetDuration);
                }
            }

            // In continuous mode every parameter change, including the one from UpdateIsModified,
            // dispatches immediately.
            if (IsContinuousFinalize)
            {
                FinalizeTransition();
            }
        }

        #endregion
    }

    /// <summary>
    /// Provides extension methods to help find a transition in a transition set for given
    /// parameters.
    /// </summary>
    public static class TransitionHandlerExtension
    {
        /// <summary>
        /// Attempts to find a matching transition in the provided <paramref name="set"/>
        /// for the provided <paramref name="parameters"/>.
        /// </summary>
        /// <param name="parameters">The <see cref="TransitionParameters"/> to search for.</param>
        /// <param name="set">The <see cref="ITransitionSet"/> to search in.</param>
        /// <returns>If a match is found, the matching <see cref="TransitionBase"/> else a null value.</returns>
        public static TransitionBase? FindTransition(this TransitionParameters parameters, ITransitionSet set)
        {
            if (parameters is null)
            {
                return null;
            }

            //First, if our preset is not empty - search for the transition with object reference equality.

            if (parameters.Preset is not null)
            {
                TransitionBase? result = null;

                // Reference match on the preset is tried first, and only among favourites and
                // recents.
                foreach (var transitions in new IEnumerable<TransitionBase>[] { set.FavoriteTransitions, set.RecentTransitions })
                {
                    result = transitions.FirstOrDefault(t => t.Preset == parameters.Preset);
                    if (result is not null)
                    {
                        return result;
                    }
                }
            }

            //Next, search for the transition with an equal set of parameters
            //In the situation that a custom set was used instead.

            foreach (var type in new IEnumerable<TransitionBase>?[]
            {
                set.FavoriteTransitions,
                set.RecentTransitions,
                set.StandardTransitions
            })
            {
                // Value match next, ignoring the first comparison flag; the favourites, recents,
                // standards order decides which wins when several are equal.
                var result = type?.FirstOrDefault(t =>
                                                  {
                                                      return t.Preset.Parameters is not null
                                                             && t.Preset.Parameters.Equals(parameters, false, true);
                                                  });

                if (result is not null)
                {
                    return result;
                }
            }

            //Finally, search for the standard transition with the same description

            return
                set.StandardTransitions?.FirstOrDefault(
                    t =>
                    {
                        // Last resort: any standard transition of the same kind, whatever its
                        // values.
                        return t.Preset.Parameters is not null
                        && t.Preset.Parameters.TransitionDescription == parameters.TransitionDescription;
                    });
        }
    }
}
