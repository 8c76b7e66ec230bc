namespace ProPresenter.Controller.NetworkAPI;

public interface INetworkEntity
{
	/// <summary>
	/// GetConnectionInfo returns the address and port, named as its implementers name them.
	/// </summary>
	string Name { get; }
	(string Ip, int Port) GetConnectionInfo ();
}
