/*
 * Gates user-started downloads behind two checks and opens the sign-in page. Both download
 * overloads need internet access first and then an authorized consumer. If a check fails, its
 * dialog is shown and the download callback never runs. The overload that takes a lookup first
 * turns the item into download info and then goes through the same checks.
 */
using System;
using System.Threading.Tasks;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Model;
using Pro.Common.HTTP;
using Pro.Common.Internet;
using Pro.Web.Services;

namespace ProPresenter.DO.ProContent;

public class ProContentUserInteractionBehavior : IProContentUserInteractionBehavior
{
    private readonly IProContentConsumer _consumer;
    private readonly IInternetAccessCheck _internetAccessCheck;
    private readonly IProContentDownloadFailedDialogService _dialogService;
    private readonly IRegistrationWebResourceService _registrationWebResourceService;
    private readonly IHyperlinkService _hyperlinkService;

    public ProContentUserInteractionBehavior(
        IProContentConsumer consumer,
        IInternetAccessCheck internetAccessCheck,
        IProContentDownloadFailedDialogService dialogService,
        IRegistrationWebResourceService registrationWebResourceService,
        IHyperlinkService hyperlinkService)
    {
        _consumer = consumer;
        _internetAccessCheck = internetAccessCheck;
        _dialogService = dialogService;
        _registrationWebResourceService = registrationWebResourceService;
        _hyperlinkService = hyperlinkService;
    }

    public async Task ExecuteDownloadAsync<T>(Func<T, IProContentDownloadInfo> getDownloadInfo, Func<IProContentDownloadInfo, Task> performDownload, T toDownload)
    {
        var downloadInfo = getDownloadInfo(toDownload);
        // A null lookup result ends the call quietly: no checks run and no dialog is shown.
        if (downloadInfo != null)
        {
            await this.ExecuteDownloadAsync(performDownload, downloadInfo);
        }
    }

    public async Task ExecuteDownloadAsync<T>(Func<T, Task> performDownload, T toDownload)
    {
        // Internet access is checked before sign-in, so an offline user who is also signed out
        // sees only the connectivity dialog.
        if (!_internetAccessCheck.Available())
        {
            _dialogService.ShowInternetUnavailable();
            return;
        }

        if (!_consumer.IsAuthorized)
        {
            _dialogService.ShowNotSignedIn();
            return;
        }

        await performDownload(toDownload);
    }

    /// <summary>
    /// Signing in and signing out both just open the sign-in page through the hyperlink service.
    /// The returned task is already complete.
    /// </summary>
    public Task LoginLogoutAsync()
    {
        _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetSignIn()));

        return Task.CompletedTask;
    }
}
