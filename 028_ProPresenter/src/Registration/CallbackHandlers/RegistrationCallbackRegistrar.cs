/*
 * Connects the registration client to its callback handlers. One static method resolves shared
 * services from the dependency container and builds a single dialog provider that several handlers
 * share. It then adds each handler to the registration client in turn. The user message handler is
 * also registered in the container as the launch pop-up provider. The last handler added is the
 * content client info provider already held in the container.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.HTTP;
using Pro.Common.Internet;
using Pro.Common.Logging;
using Pro.Common.MessageService;
using Pro.Common.ServiceManager;
using Pro.Common.Startup;
using Pro.Common.Time;
using Pro.Common.Versioning;
using Pro.Registration;
using Pro.Registration.Interaction;
using Pro.Web.Services;
using ProPresenter.Data;
using ProPresenter.DO.Settings;
using ProPresenter.Registration.CallbackHandlers.Dialogs;
using ProPresenter.Registration.CallbackHandlers.PopUpAlert;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Registration.CallbackHandlers
{
    public static class RegistrationCallbackRegistrar
    {
        /// <summary>
        /// Joined onto the caller's directory to give the storage handler's file path, so a
        /// directory of C:\Data gives C:\Data\RegistrationData.
        /// </summary>
        private const string RegistrationStorageFileName = "RegistrationData";

        /// <summary>
        /// Every service resolved below must already be in the container when this runs. The
        /// openAccountSettings action goes only to the dialog provider.
        /// </summary>
        public static void RegisterCallbacks(Action openAccountSettings, string registrationFilePath)
        {
            var messageService = DependencyManager.GetInstance<IMessageService>();
            var linkService = DependencyManager.GetInstance<IHyperlinkService>();
            var registrationClient = DependencyManager.GetInstance<IRegistrationClient>();
            var uiDispatcher = DependencyManager.GetInstance<IUiDispatcher>();
            var appSettings = DependencyManager.GetInstance<IApp>();
            var webResourceService = DependencyManager.GetInstance<IRegistrationWebResourceService>();
            var logger = DependencyManager.GetInstance<ILogger>();
            var fileSystem = DependencyManager.GetInstance<IFileSystem>();
            var startupCompleteQueue = DependencyManager.GetInstance<IAfterStartupCompleteQueue>();
            // This one provider serves the expiration, hard-exit and user-alert handlers, so all
            // three share the same dispatcher, clock, account-settings action and after-startup
            // queue.
            var dialogProvider = new RegistrationCallbackDialogProvider(uiDispatcher, DependencyManager.GetInstance<ICurrentTime>(), openAccountSettings, startupCompleteQueue);

            registrationClient.Add(new ExpirationDialogHandler(dialogProvider, appSettings, DependencyManager.GetInstance<IInternetAccessCheck>()));
            registrationClient.Add(new HardExitHandler(messageService, dialogProvider));
            registrationClient.Add(new ProContentTokenReader(appSettings));
            registrationClient.Add(new RegistrationDataStorageHandler(Path.Combine(registrationFilePath, RegistrationStorageFileName), logger, fileSystem, appSettings, DependencyManager.GetInstance<IErrorReporter>()));
            registrationClient.Add(new WatermarkHandler(fileSystem, DependencyManager.GetInstance<IProCoreInstance>(), logger));
            registrationClient.Add(new LogHandler(logger));
            registrationClient.Add(new GetProductInformationHandler(DependencyManager.GetInstance<IVersionInfoProvider>()));
            registrationClient.Add(new UserAlertHandler(dialogProvider, linkService, webResourceService));
            var userMessageAlert = new UserMessageHandler(new PopUpAlertFactory(uiDispatcher, linkService, webResourceService), startupCompleteQueue);
            // The same object is both the container's launch pop-up provider and a registered
            // callback handler, so both roles act on one instance.
            DependencyManager.RegisterInstance<ILaunchPopUpProvider>(userMessageAlert);
            registrationClient.Add(userMessageAlert);
            // The explicit cast throws InvalidCastException if the resolved provider does not also
            // implement IRegistrationCallbackHandler.
            registrationClient.Add((IRegistrationCallbackHandler)DependencyManager.GetInstance<IProContentClientInfoProvider>());
        }
    }
}
