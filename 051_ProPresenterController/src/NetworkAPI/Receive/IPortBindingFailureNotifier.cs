namespace ProPresenter.Controller.NetworkAPI.Receive;

/// <summary>
/// Observer interface for API receive port binding failures.
/// </summary>
public interface IPortBindingFailureNotifier
{
    /// <summary>
    /// Called when the API receive port could not be bound.
    /// </summary>
    void PortBindingFailed();
}
