/*
 * One standard transition for each available transition description, holding a reference back to
 * the collection that created it.
 */
using Pro.Common.Collections;
using Pro.DO.Transitions.Descriptions;

namespace Pro.DO.Transitions.Standard;

public class StandardTransition : TransitionBase
{
    public override TransitionType TransitionType => TransitionType.Standard;
    public StandardTransitionCollection Collection { get; }

    internal StandardTransition(TransitionDescription description, StandardTransitionCollection collection) : base(new TransitionPreset(description))
    {
        Collection = collection;
    }

    public override TransitionParameters LoadParameters()
    {
        // Each call builds a new parameters object from the preset.
        return new TransitionParameters(Preset, true);
    }
}
