namespace ProPresenter.Controller.Ndi;

/// <summary>The outcome of applying the NDI adapter restriction when ProPresenter opened.</summary>
public sealed class NdiAdapterLaunchState : INdiAdapterLaunchState
{
    /// <inheritdoc />
    public NdiAdapterLaunchOutcome Outcome => NdiAdapterRestriction.LaunchOutcome;
}
