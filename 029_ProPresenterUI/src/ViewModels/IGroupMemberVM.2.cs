/*
 * Declares read-only display data for a group member. The IP and port are both held as strings.
 */
namespace ProPresenter.UI.ViewModels;

public interface IGroupMemberVM
{
	string Name { get; }

	string Version { get; }

	string Ip { get; }

	string Port { get; }

	bool ShowConnectionStatus { get; }
}
