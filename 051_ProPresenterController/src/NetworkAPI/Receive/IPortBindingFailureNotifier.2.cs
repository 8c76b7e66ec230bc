namespace ProPresenter.Controller.NetworkAPI.Receive;

/// <summary>
/// Describes an interface and contract for notifying a component of a
/// port-binding failure.
/// </summary>
public interface IPortBindingFailureNotifier
{
    /// <summary>
    /// Indicates that the port binding operation related to this component
    /// has failed.
    /// </summary>
    void PortBindingFailed();
}
