/*
 * Declares the Jab registrations for the registration subsystem: the state handler, the callback
 * handlers, the client and request sender, the dialog and alert services, and the notification
 * stores. Several concrete classes are registered once as singletons and then exposed under more
 * than one interface through identity factories that return their argument. This keeps the state
 * shared: for example, the UserMessageHandler instance seen as a callback handler is the same one
 * seen as ILaunchPopUpProvider. Many entries register under IRegistrationCallbackHandler, so
 * resolving that interface as a collection yields all of them. Factories build the types whose
 * constructors need values outside the container.
 */
using Jab;
using Pro.Common.AuthenticatingApiConsumer.OAuth2;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.Startup;
using Pro.Common.Time;
using Pro.CoreApplication.Registration;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Web.Services;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using ProPresenter.Registration.CallbackHandlers;
using ProPresenter.Registration.CallbackHandlers.Dialogs;
using ProPresenter.Registration.CallbackHandlers.Notifications;
using ProPresenter.Registration.CallbackHandlers.PopUpAlert;
using ProPresenter.Registration.Operations;
using ProPresenter.Registration.Services;
using ProPresenter.Registration.UserInteraction;
using INotificationCallbackHandler = ProPresenter.Registration.CallbackHandlers.Notifications.INotificationCallbackHandler;

namespace ProPresenter.Registration.DependencyInjection;

// A Transient entry whose factory is an identity method still hands out the one singleton it
// wraps, so these transient lifetimes never create new handler, provider or client instances.
[ServiceProviderModule]

// Registration State
[Singleton<RegistrationStateHandler>(Factory = nameof(CreateRegistrationStateHandler))]
[Transient<IRegistrationStateProvider>(Factory = nameof(GetRegistrationStateHandler))]
[Transient<IRegistrationCallbackHandler>(Factory = nameof(GetRegistrationStateHandler))]

// Registration Callback Dialogs
[Transient<IRegistrationCallbackDialogProvider>(Factory = nameof(GetRegistrationCallbackDialogProvider))]

// Registration Callback Handlers
[Singleton<IRegistrationCallbackHandler, ExpirationDialogHandler>]
[Singleton<IRegistrationCallbackHandler, HardExitHandler>]
[Singleton<IRegistrationCallbackHandler, ProContentTokenReader>]
[Singleton<IRegistrationCallbackHandler>(Factory = nameof(GetRegistrationDataStorageHandler))]
[Singleton<IRegistrationCallbackHandler, WatermarkHandler>]
[Singleton<IRegistrationCallbackHandler, LogHandler>]
[Singleton<IRegistrationCallbackHandler, GetProductInformationHandler>]
[Singleton<IRegistrationCallbackHandler, UserAlertHandler>]
//  user message shared state with ILaunchPopUpProvider
[Singleton<UserMessageHandler>]
[Transient<IRegistrationCallbackHandler>(Factory = nameof(GetUserMessageHandler))]
[Transient<ILaunchPopUpProvider>(Factory = nameof(GetUserMessageHandler))]
//  ProContent client information shared state with IOAuth2ClientInfoProvider
[Singleton<ProContentClientInformationProvider>]
[Transient<IRegistrationCallbackHandler>(Factory = nameof(GetProContentClientInformationProvider))]
[Transient<IOAuth2ClientInfoProvider>(Factory = nameof(GetProContentClientInformationProvider), Name = "ProContentRegistrationAuthorizationInfoProviderKey")]
[Singleton<Pro.Common.OAuth.Authenticator.IOAuth2AuthorizationStore, ProPresenter.Data.ProContentRegistrationAuthorizationStorage>(Name = "ProContentRegistrationAuthorizationStorageKey")]
[Transient<IPopUpAlertFactory, PopUpAlertFactory>]
[Transient<IActivationKeyProvider, ActivationKeyProvider>]

// Registration Client
[Singleton<RegistrationClient>]
[Transient<IRegistrationClient>(Factory = nameof(GetRegistrationClient))]
[Transient<IRegistrationRequestSender>(Factory = nameof(GetRegistrationClient))]
[Singleton<IRegistrationOperationFactory, RegistrationOperationFactory>]

// Bible Download Alert Ownership
[Singleton<BibleDownloadAlertOwnership>]

// Registration User Interaction
[Singleton<IRegistrationUserDialogService, RegistrationUserDialogService>]
[Singleton<INoCloudEditorSeatsAlert, NoCloudEditorSeatsAlert>]

// Notification Data Store
[Singleton<NotificationCallbackHandler>]
[Transient<IRegistrationCallbackHandler>(Factory = nameof(GetNotificationCallbackHandler))]
[Transient<INotificationCallbackHandler>(Factory = nameof(GetNotificationCallbackHandler))]
[Singleton<IRegistrationCallbackHandler>(Factory = nameof(GetNotificationDataStoreHandler))]

// Avatar provider
[Singleton<IUserAvatarProvider, UserAvatarProvider>]

// Payment methods
[Singleton<IPaymentMethodUpdater, PaymentMethodUpdater>]

public interface IRegistrationServiceProviderModule
{
    // The file name has no extension; it is joined to the registration folder in
    // GetNotificationDataStoreHandler.
    private const string NotificationStorageFileName = "NotificationData";

    // Names the Action that opens registration settings. GetRegistrationCallbackDialogProvider
    // pulls it in through FromNamedServices, so a service must be registered under this exact
    // string.
    internal const string ShowRegistrationSettingsKey = "ShowRegistrationSettingsKey";

    // Registration State
    internal static RegistrationStateHandler GetRegistrationStateHandler(RegistrationStateHandler handler) => handler;

    // The state is judged against this build's date, for this computer's name.
    internal static RegistrationStateHandler CreateRegistrationStateHandler(global::Pro.Common.Versioning.IVersionInfoProvider versionInfo, Microsoft.IdentityModel.JsonWebTokens.JsonWebTokenHandler jsonWebTokenHandler) =>
        new(versionInfo.BuildDate, jsonWebTokenHandler, Environment.MachineName);

    // Registration Client

    internal static RegistrationClient GetRegistrationClient(RegistrationClient client) => client;

    // Identity factory that lets IRegistrationCallbackHandler and INotificationCallbackHandler
    // both resolve to the single NotificationCallbackHandler.
    internal static NotificationCallbackHandler GetNotificationCallbackHandler(
        NotificationCallbackHandler handler) => handler;

    // Built by hand so the named showSettings Action can be injected. Because the registration is
    // Transient and this method calls new, each resolve creates a fresh dialog provider.
    internal static IRegistrationCallbackDialogProvider GetRegistrationCallbackDialogProvider(
        IUiDispatcher uiDispatcher,
        ICurrentTime currentTime,
        [FromNamedServices(ShowRegistrationSettingsKey)]
        Action showSettings,
        IAfterStartupCompleteQueue afterStartupCompleteQueue,
        IWebSourceProvider webSourceProvider)
    {
        return new RegistrationCallbackDialogProvider(uiDispatcher, currentTime, showSettings, afterStartupCompleteQueue, webSourceProvider);
    }

    // Identity factory: the callback-handler and launch-pop-up registrations both receive the one
    // UserMessageHandler, which is how they share user-message state.
    internal static UserMessageHandler GetUserMessageHandler(UserMessageHandler handler) => handler;

    // Identity factory giving the callback-handler and the named OAuth2 client-info registrations
    // the same ProContentClientInformationProvider instance.
    internal static ProContentClientInformationProvider GetProContentClientInformationProvider(ProContentClientInformationProvider provider) => provider;

    // Registered as a singleton through this factory, so one RegistrationDataStorageHandler is
    // built from IApp alone.
    internal static RegistrationDataStorageHandler GetRegistrationDataStorageHandler(IApp app)
    {
        return new RegistrationDataStorageHandler(app);
    }

    internal static NotificationDataStoreHandler GetNotificationDataStoreHandler(ILogger logger,
                                                                                 System.IO.Abstractions.IFileSystem fileSystem,
                                                                                 IApp app,
                                                                                 Pro.Common.ErrorReporting.IErrorReporter errorReporter)
    {
        // The storage path is the registration folder combined with "NotificationData", for
        // example "<registration folder>/NotificationData".
        return new NotificationDataStoreHandler(System.IO.Path.Combine(DO.CommonPaths.Registration,
                                                                                    NotificationStorageFileName),
                                                             logger,
                                                             fileSystem,
                                                             app,
                                                             errorReporter);
    }
}
