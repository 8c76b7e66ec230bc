namespace ProPresenter.Controller.Ndi;

/// <summary>The adapter-selection status shown in the NDI settings (see <see cref="NdiAdapterRestriction.GetStatus"/>).</summary>
public enum NdiAdapterStatus
{
    Off,
    Active,
    RestartToApply,
    AdapterDisconnected,
    AddressChanged,
    AdapterUnavailable,
    ConfigurationUnreadable,
    ConfigurationNotSaved
}
