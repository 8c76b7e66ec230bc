/*
 * Connected, Disconected and Unresponsive are the values emitted by the media subscriptions'
 * connection-status observables.
 */
namespace Pro.CoreApplication.Media.CoreInteraction;

public enum ConnectionStatus
{
    Connected,
    Disconected,
    Unresponsive
}
