using Pro.Common.HTTP.Results;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Provides methods for dialogs shown when a ProContent download fails.
/// </summary>
public interface IProContentDownloadFailedDialogService
{
    /// <summary>
    /// Shows that the internet is unavailable.
    /// </summary>
    void ShowInternetUnavailable();

    /// <summary>
    /// Shows that the user is not signed in.
    /// </summary>
    void ShowNotSignedIn();

    /// <summary>
    /// Shows the failure described by the given <paramref name="result"/>.
    /// </summary>
    /// <param name="result">Result of the failed request.</param>
    void Show(IRequestResult result);
}
