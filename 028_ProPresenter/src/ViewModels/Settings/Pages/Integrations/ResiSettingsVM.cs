/*
 * Backs the Resi integration settings page, which covers account login state, encoder plugin
 * version, update and download state, and support links. Most display properties are computed on
 * each read from the Resi controller or the authorization interactor. LinkProperties maps each
 * source property name to the page properties derived from it. RaiseLinkedValues is subscribed to
 * both sources so their changes reach those names. Login and logout go through the interactor,
 * with logout confirmed by the prompt first, while update checks go through the injected update
 * view model. The constructor also builds the settings-search fields for the page's headings and
 * buttons.
 */
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.DO.Resi;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Resi;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Resi;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations
{
	public class ResiSettingsVM : ChildPageSettingsVMBase, IResiSettingsVM
	{
		private const string resiIo = "resi.io";
		/// <summary>
		/// Logged-in users get the contact path under the same host, for example resi.io/contact.
		/// </summary>
		private const string dashboardContactUrl = resiIo + "/contact";

		private readonly IResiController _controller;
		private readonly IResiAuthorizationInteractor _resiLogin;
		private readonly IResiPrompt _prompt;
		private readonly ILocalization _localization;
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IWebSourceProvider _webSourceProvider;

		private readonly AsyncRelayCommand _checkUpdateCommand;
		private readonly AsyncRelayCommand _loginCommand;
		private readonly AsyncRelayCommand _logoutCommand;

		public override string Name { get; }
		public override IEnumerable<ISettingsSearchPageField> Fields { get; }
		public override ISettingsSearchPageField PageField { get; }

		public string Username => _controller.UserName;
		public string OrganizationName => string.Empty;
		/// <summary>
		/// Only the Authorized credential state counts as logged in; any other state shows the
		/// unregistered text.
		/// </summary>
		public bool IsLoggedIn => _controller.AuthorizationState == Pro.Common.OAuth.CredentialState.Authorized;
		public string StatusText => IsLoggedIn
			? _localization.Get("SETTINGS_RESI_ACCOUNT_REGISTERED_title")
			: _localization.Get("SETTINGS_RESI_ACCOUNT_UNREGISTERED_title");
		/// <summary>
		/// The controller's AccountStatus is used as a localization key rather than shown as-is.
		/// </summary>
		public string AccountStatus => _localization.Get(_controller.AccountStatus);
		public string SupportLinkMask => IsLoggedIn ? dashboardContactUrl : resiIo;
		/// <summary>
		/// With no plugin version the encoder name is blank; with a plugin but no encoder name it
		/// falls back to the not-available text.
		/// </summary>
		public string EncoderName => _controller.PluginVersion is null
			? string.Empty
			: _controller.EncoderName ?? _localization.Get("SETTINGS_RESI_ENCODER_VERSION_INFO_NOT_AVAILABLE");
		public UpdateStatusInternal UpdateStatus => ToUpdateStatusInternal(_controller.UpdateStatus);
		/// <summary>
		/// Blank while installing; otherwise shows the version, or the plugin-not-found text when
		/// no version exists.
		/// </summary>
		public string PluginVersion => UpdateStatus == UpdateStatusInternal.Installing
			? string.Empty
			: _controller.PluginVersion?.ToString() ?? _localization.Get("SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND");
		public string Schedule => _localization.Get("SETTINGS_RESI_ENCODER_SCHEDULE_label", _controller.Schedule);
		public string DownloadButtonLabel => _localization.Get(_controller.PluginInstalled
			? "SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title"
			: "SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title");
		/// <summary>
		/// Download shows only while stopped, and only when an update exists or no plugin is
		/// installed; an installed plugin with no update available shows check-update instead.
		/// </summary>
		public bool ShowDownload => (_controller.UpdateAvailable || _controller.PluginVersion is null) && UpdateStatus == UpdateStatusInternal.Stopped;
		/// <summary>
		/// Check-update covers the other stopped case, a plugin present with no update; in the
		/// None, Downloading or Installing states neither button shows.
		/// </summary>
		public bool ShowCheckUpdate => _controller.PluginVersion is not null && !_controller.UpdateAvailable && UpdateStatus == UpdateStatusInternal.Stopped;
		/// <summary>
		/// The controller must also implement IDownloadProgress, or this cast throws.
		/// </summary>
		public double DownloadProgress => ((IDownloadProgress)_controller).DownloadProgress;

		public event Action? ToggleAuthorization;

		/// <summary>
		/// These getters build a new RelayCommand on every read. LoginLogoutCommand only raises
		/// ToggleAuthorization, so whoever handles that event performs the actual sign-in or
		/// sign-out.
		/// </summary>
		public ICommand LoginLogoutCommand => new RelayCommand(() => ToggleAuthorization?.Invoke());
		public ICommand ManageCommand => new RelayCommand(ManageCommandExecuted);
		public ICommand DownloadCommand => new RelayCommand(DownloadCommandExecuted);
		public ICommand CancelDownloadCommand => new RelayCommand(CancelDownloadCommandExecuted);
		public ICommand SupportLinkCommand => new RelayCommand(SupportLinkCommandExecuted);
		public ICommand MoreInfoCommand => new RelayCommand(MoreInfoCommandExecuted);
		public ICommand CheckUpdateCommand => _checkUpdateCommand;
		public ICommand LoginCommand => _loginCommand;
		public ICommand LogoutCommand => _logoutCommand;
		public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpResi)));
		public ICommand OpenSupportCommand => new RelayCommand(() => _hyperlinkService.Open(new Uri("https://www." + SupportLinkMask)));

		public override ImageSource? Icon => Icons.GetIcon(Icons.SettingsResiSearchIcon);

		public ResiSettingsVM(IResiController controller, IResiAuthorizationInteractor resiLogin, IResiPrompt prompt, IResiUpdateVM resiUpdateVM, ILocalization localization, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory)
		{
			_controller = controller;
			_resiLogin = resiLogin;
			_prompt = prompt;
			_localization = localization;
			_hyperlinkService = hyperlinkService;
			_webSourceProvider = webSourceProvider;
			Name = localization.Get("SETTINGS_RESI_PAGE_title");

			// The update check is called with true and is enabled while the controller reports
			// CanCheckForUpdate.
			_checkUpdateCommand = new AsyncRelayCommand(() => resiUpdateVM.CheckForUpdateAsync(true), () => _controller.CanCheckForUpdate);
			// Login and logout share the interactor's CanExecute, so they enable and disable
			// together.
			_loginCommand = new AsyncRelayCommand(_resiLogin.ExecuteLoginAsync, () => _resiLogin.CanExecute);
			_logoutCommand = new AsyncRelayCommand(LogoutCommandExecutedAsync, () => _resiLogin.CanExecute);

			// The authorization state drives three derived properties, so all three are raised
			// together.
			LinkProperties(nameof(IResiController.AuthorizationState), [nameof(IsLoggedIn), nameof(StatusText), nameof(SupportLinkMask)]);
			LinkProperties(nameof(IResiController.UserName), nameof(Username));
			LinkProperties(nameof(IResiController.AccountStatus), nameof(AccountStatus));
			LinkProperties(nameof(IResiController.EncoderName), nameof(EncoderName));
			// The plugin version feeds the version text, the button label, the encoder name and
			// both button visibilities, so all of them refresh on one change.
			LinkProperties(nameof(IResiController.PluginVersion), [nameof(PluginVersion), nameof(DownloadButtonLabel), nameof(EncoderName), nameof(ShowDownload), nameof(ShowCheckUpdate)]);
			LinkProperties(nameof(IResiController.Schedule), nameof(Schedule));
			LinkProperties(nameof(IResiController.UpdateAvailable), [nameof(ShowDownload), nameof(ShowCheckUpdate)]);
			// UpdateStatus also drives PluginVersion because the version is blanked during an
			// install.
			LinkProperties(nameof(IResiController.UpdateStatus), [nameof(UpdateStatus), nameof(ShowDownload), nameof(ShowCheckUpdate), nameof(PluginVersion)]);
			LinkProperties(nameof(IDownloadProgress.DownloadProgress), nameof(DownloadProgress));
			// The check-update command's CanExecute is re-evaluated when the controller's
			// CurrentStatus changes.
			LinkAction(nameof(IResiController.CurrentStatus), () => _checkUpdateCommand.NotifyCanExecuteChanged());
			// Both authentication commands depend on the interactor's CanExecute, so both re-query
			// it.
			LinkAction(nameof(IResiAuthorizationInteractor.CanExecute), () => {
				_loginCommand.NotifyCanExecuteChanged();
				_logoutCommand.NotifyCanExecuteChanged();
			});
			((INotifyPropertyChanged)_controller).PropertyChanged += RaiseLinkedValues;
			((INotifyPropertyChanged)_resiLogin).PropertyChanged += RaiseLinkedValues;

			// The page field is created first because the page-title fields link to it.
			PageField = settingsSearchFactory.CreatePageField(Name, this);
			// The page-title group is passed isComponent false and linked to PageField; the other
			// heading keys use the factory's defaults and are concatenated into one sequence.
			Fields =
				settingsSearchFactory.GetFields("SETTINGS_RESI_PAGE_title", this, isComponent: false, linkedField: PageField)
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ACCOUNT_SECTION_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ACCOUNT_ORGANIZATION_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ACCOUNT_STATUS_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ACCOUNT_MANAGE_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ACCOUNT_REGISTER_BUTTON_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ENCODER_SECTION_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ENCODER_NAME_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ENCODER_VERSION_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ENCODER_CHECK_UPDATE_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title", this));
		}

		/// <summary>
		/// Logout runs only after the prompt confirms; declining leaves the session unchanged.
		/// </summary>
		private async Task LogoutCommandExecutedAsync()
		{
			if (_prompt.ConfirmLogout())
				await _resiLogin.ExecuteLogoutAsync();
		}

		private void MoreInfoCommandExecuted() => _controller.ShowMoreInfo();
		private void ManageCommandExecuted() => _controller.Manage();
		/// <summary>
		/// Download and cancel require the controller to also implement IDownloader.
		/// </summary>
		private void DownloadCommandExecuted() => ((IDownloader)_controller).Download();
		private void CancelDownloadCommandExecuted() => ((IDownloader)_controller).CancelDownload();
		private void SupportLinkCommandExecuted() => _controller.NavigateSupportLink();
		/// <summary>
		/// Any value not listed falls back to Stopped, which lets the download and check-update
		/// buttons show.
		/// </summary>
		private UpdateStatusInternal ToUpdateStatusInternal(ProPresenter.DO.Resi.UpdateStatus status) => status switch {
			ProPresenter.DO.Resi.UpdateStatus.Stopped => UpdateStatusInternal.Stopped,
			ProPresenter.DO.Resi.UpdateStatus.None => UpdateStatusInternal.None,
			ProPresenter.DO.Resi.UpdateStatus.Downloading => UpdateStatusInternal.Downloading,
			ProPresenter.DO.Resi.UpdateStatus.Installing => UpdateStatusInternal.Installing,
			_ => UpdateStatusInternal.Stopped,
		};
	}
}
