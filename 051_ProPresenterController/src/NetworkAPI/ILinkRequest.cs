namespace ProPresenter.Controller.NetworkAPI;

/// <summary>
/// A message the network link hands to the program (a prompt, a report, a group change); each kind is
/// its own class and the handler tells them apart by type.
/// </summary>
public interface ILinkRequest
{
}
