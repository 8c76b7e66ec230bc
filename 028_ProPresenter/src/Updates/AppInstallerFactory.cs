/*
 * Builds AppInstaller instances. They all share the factory's message and continuation services,
 * and each is bound to the file name passed to Create.
 */
using Pro.Common.MessageService;

using ProPresenter.Continuation;
using ProPresenter.DO.Updates;

namespace ProPresenter.Updates;

public class AppInstallerFactory : IAppInstallerFactory
{
    private readonly IMessageService _messageService;
    private readonly IAppContinuationService _appContinuationService;

    public AppInstallerFactory(IMessageService messageService, IAppContinuationService appContinuationService)
    {
        _messageService = messageService;
        _appContinuationService = appContinuationService;
    }

    public IAppInstaller Create(string fileName)
        => new AppInstaller(_messageService, _appContinuationService, fileName);
}
