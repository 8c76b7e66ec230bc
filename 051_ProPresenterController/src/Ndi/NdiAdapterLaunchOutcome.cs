namespace ProPresenter.Controller.Ndi;

/// <summary>The result of applying the NDI adapter restriction at launch.</summary>
/// <param name="RestrictedAdapterId">The identifier of the adapter NDI was limited to, if any.</param>
/// <param name="RestrictedAddress">The IPv4 address NDI was limited to, if any.</param>
/// <param name="Failure">The reason the restriction could not be applied.</param>
public sealed record NdiAdapterLaunchOutcome(
    string? RestrictedAdapterId,
    string? RestrictedAddress,
    NdiAdapterLaunchFailure Failure)
{
    /// <summary>Gets a value indicating whether NDI was limited to a single adapter.</summary>
    public bool IsRestricted => RestrictedAdapterId != null;

    /// <summary>Gets the outcome used when no restriction applies.</summary>
    public static NdiAdapterLaunchOutcome Unrestricted { get; } =
        new NdiAdapterLaunchOutcome(null, null, NdiAdapterLaunchFailure.None);
}
