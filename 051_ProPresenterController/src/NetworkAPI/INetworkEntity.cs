namespace ProPresenter.Controller.NetworkAPI;

public interface INetworkEntity
{
	/// <summary>
	/// GetConnectionInfo returns an unnamed tuple, so callers rely on element order.
	/// </summary>
	string Name { get; }
	(string, int) GetConnectionInfo ();
}
