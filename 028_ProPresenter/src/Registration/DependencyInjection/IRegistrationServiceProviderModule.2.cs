/*
 * Declares the Jab dependency-injection module for registration. It registers the callback
 * handlers, operations, dialog providers and client used to talk to the registration core. Many
 * handlers share IRegistrationCallbackHandler as their service type, so all of them are registered
 * under that one interface. Several concrete classes are registered once as singletons and then
 * exposed under further interfaces through pass-through factory methods, so each of those
 * interfaces resolves to the concrete class's registered instance. Two factories construct objects
 * by hand: one to inject a named Action, and one to build a file path for the notification store.
 */
using System.IO;
using System.IO.Abstractions;
using Jab;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.Startup;
using Pro.Common.Time;
using Pro.Common.Versioning;
using Pro.CoreApplication.Registration;
using Pro.CoreApplication.Registration.Interaction;
using Pro.Web.Services;
using ProPresenter.DO.Plugins;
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
using ProPresenter.Services;

namespace ProPresenter.Registration.DependencyInjection;

// A Transient registration whose factory simply returns its parameter does not create new objects.
// Each resolve returns whatever instance the container holds for the concrete type. Paired with
// Singleton<RegistrationClient>, for example, IRegistrationClient and IRegistrationRequestSender
// both resolve to the one RegistrationClient.
[ServiceProviderModule]
[Transient<IRegistrationCallbackHandler>(Factory = nameof(GetRegistrationStateHandler))]
[Transient<IRegistrationStateProvider>(Factory = nameof(GetRegistrationStateHandler))]
[Transient<IRegistrationCallbackDialogProvider>(
    Factory = nameof(GetRegistrationCallbackDialogProvider)
)]
[Singleton<IRegistrationCallbackHandler, ExpirationDialogHandler>]
[Singleton<IRegistrationCallbackHandler, HardExitHandler>]
[Singleton<IRegistrationCallbackHandler, ProContentTokenReader>]
[Singleton<IRegistrationCallbackHandler>(Factory = nameof(GetRegistrationDataStorageHandler))]
[Singleton<IRegistrationCallbackHandler, WatermarkHandler>]
[Singleton<IRegistrationCallbackHandler, LogHandler>]
[Singleton<IRegistrationCallbackHandler, GetProductInformationHandler>]
[Singleton<IRegistrationCallbackHandler, UserAlertHandler>]
[Singleton<UserMessageHandler>]
[Transient<IRegistrationCallbackHandler>(Factory = nameof(GetUserMessageHandler))]
[Transient<ILaunchPopUpProvider>(Factory = nameof(GetUserMessageHandler))]
[Singleton<ProContentClientInformationProvider>]
[Transient<
    IRegistrationCallbackHandler>
    (Factory = nameof(GetProContentClientInformationProvider)
)]
[Transient<Pro.Common.AuthenticatingApiConsumer.OAuth2.IOAuth2ClientInfoProvider>(
    Factory = nameof(GetProContentClientInformationProvider),
    Name = "ProContentRegistrationAuthorizationInfoProviderKey"
)]
[Transient<IPopUpAlertFactory, PopUpAlertFactory>]
[Transient<IActivationKeyProvider, ActivationKeyProvider>]
[Singleton<RegistrationClient>]
[Transient<IRegistrationClient>(Factory = nameof(GetRegistrationClient))]
[Transient<IRegistrationRequestSender>(Factory = nameof(GetRegistrationClient))]
[Singleton<IRegistrationOperationFactory, RegistrationOperationFactory>]
[Singleton<IRegistrationUserDialogService, RegistrationUserDialogService>]
[Singleton<INoCloudEditorSeatsAlert, NoCloudEditorSeatsAlert>]
[Singleton<NotificationCallbackHandler>]
[Transient<IRegistrationCallbackHandler>(Factory = nameof(GetNotificationCallbackHandler))]
[Transient<INotificationCallbackHandler>(Factory = nameof(GetNotificationCallbackHandler))]
[Singleton<IRegistrationCallbackHandler>(Factory = nameof(GetNotificationDataStoreHandler))]
[Singleton<IUserAvatarProvider, UserAvatarProvider>]
public interface IRegistrationServiceProviderModule
{
    // This file name is combined with CommonPaths.Registration to form the notification store's
    // path.
    private const string NotificationStorageFileName = "NotificationData";
    // Names the Action service injected as showSettings. The Name it is registered under must
    // equal this string, or the dialog provider factory cannot be satisfied.
    internal const string ShowRegistrationSettingsKey = "ShowRegistrationSettingsKey";

    // This pass-through serves both IRegistrationCallbackHandler and IRegistrationStateProvider,
    // so both resolve to the instance the container holds for RegistrationStateHandler.
    internal static RegistrationStateHandler GetRegistrationStateHandler(RegistrationStateHandler handler) => handler;

    // This pass-through makes IRegistrationClient and IRegistrationRequestSender resolve to the
    // single RegistrationClient singleton.
    internal static RegistrationClient GetRegistrationClient(RegistrationClient client) => client;

    // This pass-through exposes the NotificationCallbackHandler singleton both as a generic
    // callback handler and as INotificationCallbackHandler.
    internal static NotificationCallbackHandler GetNotificationCallbackHandler(
        NotificationCallbackHandler handler
    ) => handler;

    // The provider is built by hand so that showSettings can be taken from the named Action
    // service. Its registration is transient, so each resolve constructs a new
    // RegistrationCallbackDialogProvider.
    internal static IRegistrationCallbackDialogProvider GetRegistrationCallbackDialogProvider(
        IUiDispatcher uiDispatcher,
        ICurrentTime currentTime,
        [FromNamedServices(ShowRegistrationSettingsKey)]
        Action showSettings,
        IAfterStartupCompleteQueue afterStartupCompleteQueue,
        IWebSourceProvider webSourceProvider
    )
    {
        return new RegistrationCallbackDialogProvider(
            uiDispatcher,
            currentTime,
            showSettings,
            afterStartupCompleteQueue,
            webSourceProvider
        );
    }

    // This pass-through makes the UserMessageHandler singleton act both as a callback handler and
    // as the ILaunchPopUpProvider.
    internal static UserMessageHandler GetUserMessageHandler(UserMessageHandler handler) => handler;

    // This pass-through makes the ProContentClientInformationProvider singleton act both as a
    // callback handler and as the keyed OAuth2 client-info provider.
    internal static ProContentClientInformationProvider GetProContentClientInformationProvider(
        ProContentClientInformationProvider provider
    ) => provider;

    // The handler is registered as a singleton through this factory, so it is constructed once
    // with IApp.
    internal static RegistrationDataStorageHandler GetRegistrationDataStorageHandler(IApp app)
    {
        return new RegistrationDataStorageHandler(app);
    }

    internal static NotificationDataStoreHandler GetNotificationDataStoreHandler(
        ILogger logger,
        IFileSystem fileSystem,
        IApp app,
        IErrorReporter errorReporter
    )
    {
        // The store path is the registration directory joined with "NotificationData" by
        // Path.Combine. The handler is a singleton, so every resolve shares one store on that
        // path.
        return new NotificationDataStoreHandler(
            Path.Combine(ProPresenter.DO.CommonPaths.Registration, NotificationStorageFileName),
            logger,
            fileSystem,
            app,
            errorReporter
        );
    }
}
