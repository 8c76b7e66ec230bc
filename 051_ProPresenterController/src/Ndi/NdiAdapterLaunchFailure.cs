namespace ProPresenter.Controller.Ndi;

/// <summary>Why the NDI adapter restriction could not be applied at launch.</summary>
public enum NdiAdapterLaunchFailure
{
    None,
    AdapterUnavailable,
    ConfigurationUnreadable,
    ConfigurationNotSaved
}
