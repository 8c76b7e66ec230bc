/*
 * Builds the receive and transmit handlers for the network API and turns both on or off together
 * from INetwork.EnableLink.
 */
using System.Reactive;
using System.Reactive.Subjects;
using Pro.Common.Components;
using ProPresenter.Controller.NetworkAPI.Receive;
using ProPresenter.Controller.NetworkAPI.Receive.Command;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.DO.Settings;

namespace ProPresenter.Controller.NetworkAPI;

public class NetworkHandler : LinkedNotifyPropertyChangedBase
{
    private readonly ReceiveHandler _receiverHandler;
    private readonly TransmitHandler _transmitHandler;
    private readonly INetwork _network;

    public NetworkHandler(IReceiveService receiveService,
        ICommandSender commandSender,
        ITriggering triggering,
        INetworkCommandTrigger networkCommandTrigger,
        INetwork network)
    {
        _network = network;
        
        _receiverHandler = new ReceiveHandler(receiveService, new CommandHandlerFactory(triggering, networkCommandTrigger, null, null, null));
        _transmitHandler = new TransmitHandler(commandSender, networkCommandTrigger);

        // Registering OnModeChanged for EnableLink and forwarding network's PropertyChanged to
        // RaiseLinkedValues lets a change of that setting re-run OnModeChanged. The direct call
        // afterwards applies the current value, since no change event has fired yet.
        LinkAction(nameof(INetwork.EnableLink), OnModeChanged);
        network.PropertyChanged += RaiseLinkedValues;
        OnModeChanged();
    }

    private void OnModeChanged()
    {
        _receiverHandler.CanHandleCommand = _network.EnableLink;
        _transmitHandler.CanSendCommand = _network.EnableLink;
    }
}
