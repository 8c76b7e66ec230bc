using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData;

public partial class SendDataResponseHandlerProvider
{
    /// <summary>
    /// One handler per kind of engine answer, built from the fields the constructor set.
    /// </summary>
    private void RegisterHandlers()
    {
        _responseHandlers.AddRange(new ISendDataResponseHandler[]
        {
            new MediaThumbnailRequestSendDataResponseHandler(_proCoreInstance, _uiDispatcher, _app, _factoryProvider, _outputRepository, _metadataLoader),
            new TimerSendDataResponseHandler(_coreManager),
            new ExceptionLogSendDataResponseHandler(_errorPublisher),
            new LeaveBreadcrumbSendDataResponseHandler(_reportingService.LeaveBreadcrumb),
            new EncoderValidatorSendDataResponseHandler(_encoderValidator, _uiDispatcher),
            new CaptureActionSendDataResponseHandler(_proCoreInstance, _capturePrompt, _uiDispatcher, _crashRecovery),
            new MediaAssetTriggeredResponseHandler(_mediaService),
            new ConfirmMessageTriggerSendDataResponseHandler(_proCoreInstance, _resourceService, _toastNotifications, _localization, _uiDispatcher),
            new CoreManagerSendDataResponseHandler(_coreManager, _uiDispatcher, _resourceService, _app, _applicationEventPublisher),
            new RequestPCOTokenResponseHandler(_coreManager, _app, _cookieManagerService),
            new RequestWebFillTokenAndCookiesResponseHandler(_coreManager, _app, _cookieManagerService),
            _testPatternService,
            _propAutoClearResponseHandler,
            _aplaySignals,
        });
    }
}
