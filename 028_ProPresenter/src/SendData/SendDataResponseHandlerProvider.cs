/*
 * Supplies the handlers that process responses coming back from the core's send-data channel. The
 * constructor stores the application services and then calls RegisterHandlers. GetHandlers filters
 * _responseHandlers by each handler's CanHandle for a given response type. The stored services are
 * not read by GetHandlers.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.CoreApplication.Media.V2;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.ToastNotifications;
using Pro.Localization.Services;
using Pro.Reporting;
using Pro.SerializationInterop.RVProtoData;
using Pro.Web.Cookies;
using ProPresenter.APlay;
using ProPresenter.Controller;
using ProPresenter.DO;
using ProPresenter.DO.Capture;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Media;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Settings;
using ProPresenter.DO.TestPattern;
using ProPresenter.SendData.Props;
using ProPresenter.ViewModels.Capture;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData;

public partial class SendDataResponseHandlerProvider : ISendDataResponseHandlerProvider
{
    /// <summary>
    /// GetHandlers reads none of these service fields; they are only assigned in the constructor
    /// before RegisterHandlers runs.
    /// </summary>
    private readonly IProCoreInstance _proCoreInstance;
    private readonly ICapturePrompt _capturePrompt;
    private readonly IEncoderValidator _encoderValidator;
    private readonly ICoreManager _coreManager;
    private readonly ICrashRecovery _crashRecovery;
    private readonly ITestPatternService _testPatternService;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly IProPresenterResourceService _resourceService;
    private readonly IPropAutoClearHandler _propAutoClearResponseHandler;
    private readonly IErrorPublisher _errorPublisher;
    private readonly IReportingService _reportingService;
    private readonly ICookieManagerService _cookieManagerService;
    private readonly IMediaServiceV2 _mediaService;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IApp _app;
    private readonly IOutputRepository _outputRepository;
    private readonly IMetadataLoader _metadataLoader;
    private readonly CoreAPlaySignalProvider _aplaySignals;
    private readonly IApplicationEventPublisher _applicationEventPublisher;
    private readonly IToastNotificationService _toastNotifications;
    private readonly ILocalization _localization;

    /// <summary>
    /// Starts empty. GetHandlers only reads this list, and matches come back in list order.
    /// </summary>
    private readonly List<ISendDataResponseHandler> _responseHandlers =
    [
    ];

    public SendDataResponseHandlerProvider(
        IProCoreInstance proCoreInstance,
        ICapturePrompt capturePrompt,
        IEncoderValidator encoderValidator,
        ICoreManager coreManager,
        ICrashRecovery crashRecovery,
        ITestPatternService testPatternService,
        IUiDispatcher uiDispatcher,
        IProPresenterResourceService resourceService,
        IApp app,
        IPropAutoClearHandler propAutoClearResponseHandler,
        IErrorPublisher errorPublisher,
        IReportingService reportingService,
        ICookieManagerService cookieManagerService,
        IMediaServiceV2 mediaService,
        IProPresenterDOFactoryProvider factoryProvider,
        IOutputRepository outputRepository,
        IMetadataLoader metadataLoader,
        CoreAPlaySignalProvider aplaySignals,
        IApplicationEventPublisher applicationEventPublisher,
        IToastNotificationService toastNotifications,
        ILocalization localization
        )
    {
        _proCoreInstance = proCoreInstance;
        _capturePrompt = capturePrompt;
        _encoderValidator = encoderValidator;
        _coreManager = coreManager;
        _crashRecovery = crashRecovery;
        _testPatternService = testPatternService;
        _uiDispatcher = uiDispatcher;
        _resourceService = resourceService;
        _app = app;
        _propAutoClearResponseHandler = propAutoClearResponseHandler;
        _errorPublisher = errorPublisher;
        _reportingService = reportingService;
        _cookieManagerService = cookieManagerService;
        _mediaService = mediaService;
        _factoryProvider = factoryProvider;
        _outputRepository = outputRepository;
        _metadataLoader = metadataLoader;
        _aplaySignals = aplaySignals;
        _applicationEventPublisher = applicationEventPublisher;
        _toastNotifications = toastNotifications;
        _localization = localization;
        // Called after every field has been assigned, so anything RegisterHandlers builds from
        // these services sees assigned values rather than nulls.
        RegisterHandlers();
    }

    public IEnumerable<ISendDataResponseHandler> GetHandlers(
        SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        // The Where query is lazy, so CanHandle runs only when the caller enumerates, and it runs
        // again on each enumeration against the list as it is then. Several handlers can match one
        // type, and none may match, which gives an empty sequence. For example, a PropPause
        // response yields exactly those listed handlers whose CanHandle returns true for
        // PropPause.
        return _responseHandlers.Where(h => h.CanHandle(sendDataResponseType));
    }
}
