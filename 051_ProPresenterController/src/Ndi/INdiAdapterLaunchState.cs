namespace ProPresenter.Controller.Ndi;

/// <summary>The NDI adapter restriction as it was applied when the program started.</summary>
public interface INdiAdapterLaunchState
{
    NdiAdapterLaunchOutcome Outcome { get; }
}
