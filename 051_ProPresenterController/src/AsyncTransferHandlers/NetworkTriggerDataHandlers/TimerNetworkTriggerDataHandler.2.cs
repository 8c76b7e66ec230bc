using ProPresenter.DO.Timer;
using ProPresenter.Controller.Triggering;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers;

/// <summary>
/// This will handle requests for network trigger data with Timers
/// </summary>
public class TimerNetworkTriggerDataHandler : INetworkTriggerDataHandler
{
    private readonly TimerCollection _timers;
    #region Initialization
    /// <summary>
    /// Initializes a new instance of <see cref="TimerNetworkTriggerDataHandler"/>
    /// </summary>
    /// <param name="timers">The TimerCollection object</param>
    public TimerNetworkTriggerDataHandler(TimerCollection timers)
    {
        _timers = timers;
    }
    #endregion Initialization

    #region Implementation of INetworkTriggerDataHandler
    /// <inheritdoc />
    public NetworkTriggerDataItem? Handle(NetworkIdentifier id, ITriggerOperation op)
    {
        // A missing timer collection means no timer can match, so the handler returns null instead
        // of throwing.
        if (_timers == null)
        {
            return null;
        }
        // An unmatched identifier gives a null timer, and the null carries through to the result
        // without raising an error.
        var timer = id.FindItem(_timers);
        var action = timer?.ToAction();
        return action?.ToTriggerDataItem();
    }
    #endregion Implementation of INetworkTriggerDataHandler
}
