/*
 * Checks for Resi plugin updates and shows one update window bound to this view model. A check
 * starts when the controller reports a plugin version, when the main window content renders, and
 * once a day from a dispatched timer. Each check stops when offline, when the controller cannot
 * check, or without a plugin version. If an update exists and the check was manual or
 * notifications are on, it fills UpdateDisplayText and shows the window modally. The window's
 * commands start the download, close the window, or cancel and close.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.MessageService;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.Localization;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Web;
using ProPresenter.UI.Preferences.Resi;
using ProPresenter.UI.ViewModels.Preferences;
using static Pro.Common.Utility.InternetAccessCheck;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using Pro.Common.Time;
using System.Windows;

namespace ProPresenter.ViewModels.Preferences.Resi
{
    [Disposable]
    public partial class ResiUpdateVM : LinkedNotifyPropertyChangedBase, IResiUpdateVM
    {
        /// <summary>
        /// Created lazily, so the update window exists only once it is first used. Once it is
        /// closed, a new instance is created on the next use.
        /// </summary>
        private Lazy<UpdateWindow> _updateWindow;
        private readonly IResiController _controller;
        private readonly IApp _app;
        private string _updateDisplayText;
        private readonly IPeriodicTimer _periodicUpdateCheck;

        public UpdateStatus UpdateStatus => _controller.UpdateStatus;

        public string UpdateDisplayText
        {
            get => _updateDisplayText;
            set => SetValue(nameof(UpdateDisplayText), ref _updateDisplayText, value);
        }

        /// <summary>
        /// The first read after creation or after a close builds a new window.
        /// </summary>
        private UpdateWindow Window => _updateWindow.Value;

        public double DownloadProgress => _controller.DownloadProgress;

        /// <summary>
        /// Each read of these command properties returns a new RelayCommand.
        /// </summary>
        public ICommand InstallNowCommand => new RelayCommand(OnInstall);

        /// <summary>
        /// Reading this property reads Window, so it creates a window if none exists yet.
        /// </summary>
        public ICommand InstallLaterCommand => new RelayCommand(Window.Close);

        public ICommand CancelDownloadCommand => new RelayCommand(() =>
        {
            _controller.CancelDownload();
            Window.Close();
        });

        public ResiUpdateVM(IResiController controller, IApp app, ITimerFactory timerFactory, IMessageService messageService)
        {
            _controller = controller;
            _app = app;
            _updateWindow = CreateUpdateWindowLazy();

            LinkAction(nameof(IResiController.UpdateStatus), () =>
                {
                    OnPropertyChanged(nameof(UpdateStatus));
                    // An Unknown status closes the window. The Closed handler then swaps in a new
                    // lazy for the next use.
                    if (_controller.UpdateStatus == UpdateStatus.Unknown)
                    {
                        Window.Close();
                    }
                });

            LinkProperties(nameof(IResiController.DownloadProgress), nameof(DownloadProgress));
            // Fire-and-forget: a non-null version starts an automatic check without awaiting it.
            LinkAction(nameof(IResiController.PluginVersion), () =>
            {
                if (_controller.PluginVersion != null)
                {
                    CheckForUpdateAsync(manualCheck: false).ExecuteAsync();
                }
            });

            _controller.PropertyChanged += RaiseLinkedValues;

            // The daily tick runs the same guarded automatic check as startup.
            _periodicUpdateCheck = timerFactory.CreatePeriodicDispatched(TimeSlice.FromDays(1.0d), () => CheckForEncodeUpdates().ExecuteAsync());

            messageService.SubscribeToMessage<MainWindowContentRenderedMessage>(_ =>
            {
                CheckForEncodeUpdates().ExecuteAsync();
            });
        }

        public async Task CheckForUpdateAsync(bool manualCheck)
        {
            // IsInternetAvailable comes from the static import of InternetAccessCheck.
            if (!IsInternetAvailable() || !_controller.CanCheckForUpdate)
                return;

            // newVersion may be null, and the message then shows an empty string in its place.
            var newVersion = await _controller.CheckUpdateAsync();

            if (_controller.PluginVersion != null)
            {
                if (_controller.UpdateAvailable)
                {
                    // Manual checks always show the window; automatic ones show it only when the
                    // app's NotifyUpdates is on.
                    if (manualCheck || _app.NotifyUpdates)
                    {
                        UpdateDisplayText = LocalizedStrings.Get("RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message") +
                                "\n\n" +
                                LocalizedStrings.Get("RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative", _controller.PluginVersion.ToString(), newVersion?.ToString() ?? string.Empty);

                        Window.ShowDialog();
                    }
                }
                else if (manualCheck)
                {
                    // The up-to-date alert appears only for manual checks.
                    MessageDialogService.ShowAlert(LocalizedStrings.Get("RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message"));
                }
            }
        }

        /// <summary>
        /// Automatic path: requires a plugin version and always passes manualCheck false.
        /// </summary>
        private async Task CheckForEncodeUpdates()
        {
            if (_controller.PluginVersion != null)
            {
                await CheckForUpdateAsync(manualCheck: false);
            }
        }

        private void OnInstall() => _controller.Download();

        /// <summary>
        /// A closed WPF window cannot be shown again. So on Closed the field is replaced with a
        /// fresh lazy, and the next Window read builds a new window with this object as
        /// DataContext.
        /// </summary>
        private Lazy<UpdateWindow> CreateUpdateWindowLazy() => new Lazy<UpdateWindow>(() =>
        {
            var window = new UpdateWindow().WithDataContext(this);
            window.Closed += (sender, args) => _updateWindow = CreateUpdateWindowLazy();
            return window;
        });
    }
}
