/*
 * Resolves a network identifier to a timer in the held collection and turns it, by way of its
 * action, into trigger data; each step that finds nothing returns null.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Timer;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers;

public class TimerNetworkTriggerDataHandler : INetworkTriggerDataHandler
{
    private readonly TimerCollection _timers;

    public TimerNetworkTriggerDataHandler(TimerCollection timers)
    {
        _timers = timers;
    }

    [return: MaybeNull]
    public NetworkTriggerDataItem Handle(NetworkIdentifier id, ITriggerOperation op)
    {
        if (_timers == null)
        {
            return null;
        }

        var timer = id.FindItem(_timers);

        if (timer == null)
        {
            return null;
        }

        var action = timer.ToAction();

        // Null passes through if the timer yields no action; the trigger operation op is not used
        // for timers.
        return action?.ToTriggerDataItem();
    }
}
