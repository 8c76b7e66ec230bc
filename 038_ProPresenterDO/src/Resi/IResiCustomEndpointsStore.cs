/*
 * Stores custom endpoint addresses, including login, logout and plugin download, as plain strings.
 */
namespace ProPresenter.DO.Resi;

public interface IResiCustomEndpointsStore
{
	string MoreInfo { get; }
	string Support { get; }
	string HomePage { get; }
	string ManageAccount { get; }

	string Login { get; }
	string Logout { get; }

	string DownloadPlugin { get; }
}
