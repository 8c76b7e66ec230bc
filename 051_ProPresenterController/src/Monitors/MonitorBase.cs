/*
 * Subclasses call OnResourceChanged to raise ResourceChanged, passing themselves as the argument.
 */
namespace ProPresenter.Controller.Monitors;

public abstract class MonitorBase
{
    public event Action<MonitorBase>? ResourceChanged;

    protected void OnResourceChanged()
    {
        ResourceChanged?.Invoke(this);
    }

    public abstract void StopMonitoring();
}
