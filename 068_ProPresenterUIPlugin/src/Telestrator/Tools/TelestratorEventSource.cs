/*
 * Marks an event's origin as Local (0, the default) or Network (1).
 */
namespace ProPresenter.UI.Plugin.Telestrator.Tools
{
    public enum TelestratorEventSource
    {
        Local,
        Network,
    }
}
