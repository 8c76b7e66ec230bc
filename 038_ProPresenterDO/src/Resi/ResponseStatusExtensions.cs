using RestSharp;

namespace ProPresenter.DO.Resi;

public static class ResponseStatusExtensions
{
    /// <summary>
    /// A sign-in change is tracked only after a request the service answered; a request that
    /// failed, timed out or was aborted changed nothing there.
    /// </summary>
    public static bool ShouldTrackSignInChange(this ResponseStatus status) => status == ResponseStatus.Completed;
}
