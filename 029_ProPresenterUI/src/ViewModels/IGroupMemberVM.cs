/*
 * Read-only display fields for one member, including whether connection status shows.
 */
namespace ProPresenter.UI.ViewModels
{
    public interface IGroupMemberVM
    {
        string Name { get; }

        string Version { get; }

        string Ip { get; }

        string Port { get; }

        bool ShowConnectionStatus { get; }
    }
}
