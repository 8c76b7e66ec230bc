/*
 * Message that carries a triggered cue along with the prop trigger that applies to it.
 */
using ProPresenter.DO.Props;
using Pro.Common.MessageService;
using Pro.DO.Triggering;

namespace ProPresenter.DO.Cues;

public class CueTriggeredMessage : IMessage
{
    public ITriggerable? TriggeredCue { get; }

    public PropTrigger PropTrigger { get; }

    public CueTriggeredMessage(ITriggerable triggeredCue)
    {
        TriggeredCue = triggeredCue;
        PropTrigger = PropTrigger.Trigger;
    }

    public CueTriggeredMessage(ITriggerable triggeredCue, PropTrigger? propTrigger)
    {
        TriggeredCue = triggeredCue;
        // A null trigger becomes PropTrigger's default value, not PropTrigger.Trigger, which the
        // one-argument constructor uses.
        PropTrigger = propTrigger.GetValueOrDefault();
    }
}
