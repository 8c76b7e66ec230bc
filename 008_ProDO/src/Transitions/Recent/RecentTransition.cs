/*
 * A transition taken from the recent list, wrapping a preset that is either built from a protobuf
 * preset or passed in directly.
 */
using Pro.DO.Effects;
using Preset = Pro.SerializationInterop.RVProtoData.Transition.Types.Preset;
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions.Recent;

public class RecentTransition : TransitionBase
{
    public override TransitionType TransitionType => TransitionType.Recent;

    internal RecentTransition(ITransitionDescriptionCollection transitionDescriptions, Preset protoPreset) : base(new TransitionPreset(transitionDescriptions, protoPreset, false))
    {

    }

    internal RecentTransition(TransitionPreset preset) : base(preset)
    {

    }

    public override TransitionParameters LoadParameters()
    {
        // Each call builds a new parameters object from the preset.
        return new TransitionParameters(Preset, false, true);
    }
}
