/*
 * Checks for Resi plugin updates and drives the update window. Checks run when the plugin version
 * becomes known, once a day on a dispatched timer, when the main window has rendered, and on
 * demand; each does nothing without internet access or while the controller refuses checks. When
 * an update is found, the window shows as a dialog, and its commands start the download, cancel it
 * or close the window. Controller change events are forwarded through RaiseLinkedValues, and the
 * window closes when the update status returns to None.
 */
#nullable disable
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.MessageService;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Settings;
using ProPresenter.UI.Resi;
using ProPresenter.UI.ViewModels.Resi;

namespace ProPresenter.ViewModels.Resi
{
    [Disposable(nameof(_periodicUpdateCheck))]
    public partial class ResiUpdateVM : LinkedNotifyPropertyChangedBase, IResiUpdateVM
    {
        /// <summary>
        /// Not readonly because the window's Closed handler replaces it, so each showing after a
        /// close gets a fresh window.
        /// </summary>
        private Lazy<UpdateWindow> _updateWindow;
        private readonly IResiController _controller;
        private readonly IApp _app;
        private string _updateDisplayText = string.Empty;
        private readonly IPeriodicTimer _periodicUpdateCheck;

        public UpdateStatus UpdateStatus => _controller.UpdateStatus;

        public string UpdateDisplayText
        {
            get => _updateDisplayText;
            set => SetValue(ref _updateDisplayText, value);
        }

        private UpdateWindow Window => _updateWindow.Value;

        public double DownloadProgress => _controller.DownloadProgress;

        /// <summary>
        /// Installing only starts the download; the window is left open.
        /// </summary>
        public ICommand InstallNowCommand => new RelayCommand(OnInstall);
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
            _updateWindow = new Lazy<UpdateWindow>(CreateUpdateWindow);

            // A return to None closes the window, which also triggers replacement of the lazy
            // window.
            LinkAction(nameof(_controller.UpdateStatus), () =>
            {
                OnPropertyChanged(nameof(UpdateStatus));
                if (_controller.UpdateStatus is UpdateStatus.None)
                {
                    Window.Close();
                }
            });

            LinkProperties(nameof(_controller.DownloadProgress), nameof(DownloadProgress));

            LinkAction(nameof(_controller.PluginVersion), () =>
            {
                if (_controller.PluginVersion is not null)
                {
                    // The returned task is discarded, so this check is not awaited here.
                    _ = CheckForUpdateAsync(false).ExecuteAsync();
                }
            });

            _controller.PropertyChanged += RaiseLinkedValues;

            // Daily check; the timer is disposed with this view model through the Disposable
            // attribute on the class.
            _periodicUpdateCheck = timerFactory.CreatePeriodicDispatched(TimeSlice.FromDays(1d), () => CheckForEncodeUpdates().ExecuteAsync());

            messageService.SubscribeToMessage<MainWindowContentRenderedMessage>(_ => CheckForEncodeUpdates().ExecuteAsync());
        }

        public async Task CheckForUpdateAsync(bool manualCheck)
        {
            if (!InternetAccessCheck.IsInternetAvailable() || !_controller.CanCheckForUpdate)
            {
                return;
            }

            // Whether an update exists is read from the controller after the check; the returned
            // version is used only in the displayed text.
            var newVersion = await _controller.CheckUpdateAsync();

            if (_controller.PluginVersion is not null)
            {
                if (_controller.UpdateAvailable)
                {
                    // Automatic checks show the window only when the app setting allows update
                    // notifications; a manual check always shows it.
                    if (manualCheck || _app.NotifyUpdates)
                    {
                        UpdateDisplayText = $"{LocalizedStrings.Get("RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message")}\n\n" +
                                            $"{LocalizedStrings.Get("RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative", _controller.PluginVersion.ToString(), newVersion?.ToString() ?? string.Empty)}";
                        Window.ShowDialog();
                    }
                }
                else if (manualCheck)
                {
                    MessageDialogService.ShowAlert(LocalizedStrings.Get("RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message"));
                }
            }
        }

        /// <summary>
        /// Skips the check until a plugin version is known.
        /// </summary>
        private async Task CheckForEncodeUpdates()
        {
            if (_controller.PluginVersion is not null)
            {
                await CheckForUpdateAsync(false);
            }
        }

        private void OnInstall()
        {
            _controller.Download();
        }

        private UpdateWindow CreateUpdateWindow()
        {
            var window = new UpdateWindow().WithDataContext(this);
            // Replacing the Lazy after a close lets the next Window access build a new instance,
            // since a closed WPF window cannot be shown again.
            window.Closed += (_, _) => _updateWindow = new Lazy<UpdateWindow>(CreateUpdateWindow);
            return window;
        }
    }
}
