using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using System;

namespace ProPresenter.DO.Transitions
{
	/// <summary>
	/// Default implementation of a transition provider for GLOBAL transitions
	/// </summary>
	public class GlobalTransitionProvider : TransitionProvider
	{
		/// <summary>
		/// Transition that was last stored for use as the default <see cref="TransitionStoreType.Auto"/>
		/// </summary>
		public TransitionParameters StoredAutoParameters
		{
			get => _storedAutoParameters;
			set => SetValue(nameof(StoredAutoParameters), ref _storedAutoParameters, value);
		}
		private TransitionParameters _storedAutoParameters;

		/// <summary>
		/// Advanced transition that is the current default for this slot
		/// </summary>
		public TransitionParameters StoredAdvancedParameters
		{
			get => _storedAdvancedParameters;
			set => SetValue(nameof(StoredAdvancedParameters), ref _storedAdvancedParameters, value);
		}
		private TransitionParameters _storedAdvancedParameters;

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="set">Transition set to load initial transitions from</param>
		/// <param name="storeType">Transition store type that should be set as active and in which storages the transition should be saved in</param>
		/// <param name="autoDuration">The auto transition loaded from <paramref name="set"/> will have its duration set to this value</param>
		/// <param name="advancedParameters">Transition parameters used as the stored advanced transition</param>
		public GlobalTransitionProvider(ITransitionSet set, TransitionStoreType storeType, TimeSlice autoDuration, TransitionParameters advancedParameters)
			: base(storeType)
		{
			// Null when the set has no auto transition. The duration override below then does
			// nothing.
			StoredAutoParameters = set.AutoTransition?.LoadParameters();

			if (StoredAutoParameters != null)
			{
				// The duration stored in the set is replaced by autoDuration.
				StoredAutoParameters.Duration = autoDuration;
			}

			StoredAdvancedParameters = advancedParameters;
		}

		/// <summary>
		/// Gets the active transition using <see cref="TransitionProvider.ActiveStoreType"/>
		/// </summary>
		/// <exception cref="InvalidOperationException">If <see cref="TransitionProvider.ActiveStoreType"/> is null</exception>
		public TransitionParameters GetTransition(ITransitionSet set)
		{
			if (ActiveStoreType == null)
			{
				throw new InvalidOperationException();
			}
			
			return GetTransition(ActiveStoreType.Value, set);
		}

		/// <inheritdoc/>
		public override TransitionParameters GetTransition(TransitionStoreType storeType, ITransitionSet set)
		{
			switch (storeType)
			{
				case TransitionStoreType.Cut:
				{
					// Cut is never stored here and always comes from the set. A null set gives
					// null.
					return set?.CutTransition?.LoadParameters();
				}
				case TransitionStoreType.Auto:
				{
					// A stored auto transition wins. The set is consulted only when nothing has
					// been stored.
					return StoredAutoParameters ?? set?.AutoTransition?.LoadParameters();
				}
				case TransitionStoreType.Advanced:
				{
					return StoredAdvancedParameters;
				}
				default:
				{
					throw new NotSupportedException();
				}
			}
		}

		/// <inheritdoc/>
		protected override TransitionStoreType? OnStoreTransition(TransitionStoreType storeType, TransitionParameters parameters)
		{
			switch (storeType)
			{
				case TransitionStoreType.Cut:
				{
					// Nothing is kept for Cut, and the parameters are dropped.
					return TransitionStoreType.Cut;
				}
				case TransitionStoreType.Auto:
				{
					StoredAutoParameters = parameters;
					return TransitionStoreType.Auto;
				}
				case TransitionStoreType.Advanced:
				{
					// Storing into Advanced is rerouted by description. An auto transition goes to
					// the Auto slot. A cut is stored nowhere and reported as Cut. Everything else,
					// including a null description, becomes the advanced default. The returned
					// type is the slot actually used.
					if (parameters.TransitionDescription?.ID == TransitionDescription.AutoTransitionID)
					{
						StoredAutoParameters = parameters;
						return TransitionStoreType.Auto;
					}
					else if (parameters.TransitionDescription?.ID != TransitionDescription.CutTransitionID)
					{
						StoredAdvancedParameters = parameters;
						return TransitionStoreType.Advanced;
					}
					else
					{
						return TransitionStoreType.Cut;
					}
				}
				default:
				{
					// Unknown store types store nothing and report null.
					return null;
				}
			}
		}
	}
}
