/*
 * Holds the globally stored auto and advanced transition parameters and resolves which transition
 * applies for a store type, falling back to a transition set's cut or auto transition. The
 * constructor fills the auto slot from the set's auto transition with the configured duration, and
 * fills the advanced slot directly. Storing through OnStoreTransition routes parameters to a slot
 * by their description ID and returns the store type actually used. An advanced store of the auto
 * transition therefore lands in the auto slot, and a cut stores nothing and reports None.
 */
using Pro.Common.Time;
using Pro.DO.Transitions;
using Pro.DO.Transitions.Descriptions;
using System;

namespace ProPresenter.DO.Transitions;

public class GlobalTransitionProvider : TransitionProvider
{
    private TransitionParameters? _storedAutoParameters;
    private TransitionParameters? _storedAdvancedParameters;

    public TransitionParameters? StoredAutoParameters
    {
        get => _storedAutoParameters;
        set => SetValue(nameof(StoredAutoParameters), ref _storedAutoParameters, value);
    }

    public TransitionParameters? StoredAdvancedParameters
    {
        get => _storedAdvancedParameters;
        set => SetValue(nameof(StoredAdvancedParameters), ref _storedAdvancedParameters, value);
    }

    public GlobalTransitionProvider(ITransitionSet set, TransitionStoreType storeType, TimeSlice autoDuration, TransitionParameters? advancedParameters) : base(storeType)
    {
        // When the set has no auto transition, the slot stays null and the duration override is
        // skipped.
        StoredAutoParameters = set.AutoTransition?.LoadParameters();
        if(StoredAutoParameters is not null)
        {
            StoredAutoParameters.Duration = autoDuration;
        }
        StoredAdvancedParameters = advancedParameters;
    }

    public TransitionParameters? GetTransition(ITransitionSet? set)
    {
        // ActiveStoreType comes from the base provider; without an active store type there is
        // nothing to resolve, so the call throws.
        if(!ActiveStoreType.HasValue)
        {
            throw new InvalidOperationException();
        }

        return GetTransition(ActiveStoreType.Value, set);
    }

    public override TransitionParameters? GetTransition(TransitionStoreType storeType, ITransitionSet? set)
    {
        switch(storeType)
        {
            case TransitionStoreType.None:
                return set?.CutTransition?.LoadParameters();
            case TransitionStoreType.StoredAuto:
                // A stored auto transition wins; until one is stored, the set's auto transition is
                // loaded on every call.
                return StoredAutoParameters ?? set?.AutoTransition?.LoadParameters();
            case TransitionStoreType.StoredAdvanced:
                return StoredAdvancedParameters;
            default:
                throw new NotSupportedException();
        }
    }

    protected override TransitionStoreType? OnStoreTransition(TransitionStoreType storeType, TransitionParameters parameters)
    {
        switch(storeType)
        {
            case TransitionStoreType.None:
                return TransitionStoreType.None;
            case TransitionStoreType.StoredAuto:
                StoredAutoParameters = parameters;
                return TransitionStoreType.StoredAuto;
            case TransitionStoreType.StoredAdvanced:
                // Advanced stores are re-routed by description ID. The auto transition goes to the
                // auto slot, a cut stores nothing and reports None, and anything else becomes the
                // advanced transition.
                if(parameters.TransitionDescription?.ID == TransitionDescription.AutoTransitionID)
                {
                    StoredAutoParameters = parameters;
                    return TransitionStoreType.StoredAuto;
                }
                else if(parameters.TransitionDescription?.ID != TransitionDescription.CutTransitionID)
                {
                    StoredAdvancedParameters = parameters;
                    return TransitionStoreType.StoredAdvanced;
                }
                else
                {
                    return TransitionStoreType.None;
                }
            default:
                // Returns null for unlisted store types, meaning nothing was stored.
                return default;
        }
    }
    
}
