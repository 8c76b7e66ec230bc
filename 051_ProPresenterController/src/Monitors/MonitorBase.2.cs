/*
 * Subclasses report a change through OnResourceChanged, which raises ResourceChanged with the
 * monitor itself as the argument.
 */
namespace ProPresenter.Controller.Monitors;

public abstract class MonitorBase
{
	public event System.Action<MonitorBase> ResourceChanged;

	public abstract MonitorType MonitorType { get; }

	protected void OnResourceChanged() => ResourceChanged?.Invoke(this);
	
	public abstract void StopMonitoring();
}
