/*
 * Registers an installer file with the continuation service and then asks the application to
 * close, so the file is queued before shutdown begins.
 */
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;

using ProPresenter.Continuation;
using ProPresenter.DO.Updates;

namespace ProPresenter.Updates;

public class AppInstaller : IAppInstaller
{
    private readonly IMessageService _messageService;
    private readonly IAppContinuationService _appContinuationService;
    private readonly string _fileName;

    public AppInstaller(IMessageService messageService, IAppContinuationService appContinuationService,
        string fileName)
    {
        _messageService = messageService;
        _appContinuationService = appContinuationService;
        _fileName = fileName;
    }

    /// <summary>
    /// The order matters: the file is added before the close request is published.
    /// </summary>
    public void Install()
    {
        _appContinuationService.Add(_fileName);
        _messageService.PublishMessage(new RequestApplicationCloseMessage());
    }
}
