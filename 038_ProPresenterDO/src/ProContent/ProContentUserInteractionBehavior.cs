using Pro.Common.Internet;
using Pro.Web.Services;
using Pro.Common.HTTP;
using ProPresenter.DO.ProContent.Consumer;
using System;
using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent {
  /// <summary>
  /// Provides user interactions for ProContent.
  /// </summary>
  public class ProContentUserInteractionBehavior : IProContentUserInteractionBehavior {

    private readonly IProContentConsumer _consumer;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly IProContentDownloadFailedDialogService _dialogService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    private readonly IHyperlinkService _hyperlinkService;

    /// <summary>
    /// Creates a new <see cref="ProContentUserInteractionBehavior"/>.
    /// </summary>
    public ProContentUserInteractionBehavior(IProContentConsumer consumer, IInternetAccessCheck internetAccessCheck, IProContentDownloadFailedDialogService dialogService, IRegistrationWebResourceService registrationWebResourceService, IHyperlinkService hyperlinkService) {
      _consumer = consumer;
      _internetAccessCheck = internetAccessCheck;
      _dialogService = dialogService;
      _registrationWebResourceService = registrationWebResourceService;
      _hyperlinkService = hyperlinkService;
    }

    /// <summary>
    /// Executes the download operation for a given object.
    /// </summary>
    /// <typeparam name="T">The type of the object to download.</typeparam>
    /// <param name="getDownloadInfo">The function to get resources necessary to perform the operation.</param>
    /// <param name="performDownload">The function to perform the operation.</param>
    /// <param name="toDownload">The object to perform the operation on.</param>
    public async Task ExecuteDownloadAsync<T>(Func<T, IProContentDownloadInfo> getDownloadInfo, Func<IProContentDownloadInfo, Task> performDownload, T toDownload) {
      var downloadInfo = getDownloadInfo(toDownload);
      // A null download info ends the call quietly: neither the connectivity nor the sign-in check
      // runs, and no dialog is shown.
      if(downloadInfo != null) await ExecuteDownloadAsync(performDownload, downloadInfo);
    }

    /// <summary>
    /// Executes the download operation for a given object.
    /// </summary>
    /// <typeparam name="T">The type of the object to download.</typeparam>
    /// <param name="performDownload">The function to perform the operation.</param>
    /// <param name="toDownload">The object to perform the operation on.</param>
    public async Task ExecuteDownloadAsync<T>(Func<T, Task> performDownload, T toDownload) {
      // Connectivity is checked before sign-in, so an offline user who is also signed out sees
      // only the internet dialog.
      if(!_internetAccessCheck.Available()) {
        _dialogService.ShowInternetUnavailable();
        return;
      }
      if(!_consumer.IsAuthorized) {
        _dialogService.ShowNotSignedIn();
        return;
      }
      // Runs only after both checks pass; exceptions from performDownload reach the caller
      // unhandled.
      await performDownload(toDownload);
    }

    /// <summary>
    /// Opens the sign-in page.
    /// </summary>
    public Task LoginLogoutAsync() {
      // Opens the sign-in page whatever the current sign-in state. new Uri throws if GetSignIn
      // returns something that is not an absolute URI.
      _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignIn()));
      return Task.CompletedTask;
    }

  }
}
