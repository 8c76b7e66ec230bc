/*
 * Backs the SongSelect integration settings page, which covers login status, organization name, an
 * auto-report usage toggle stored in the app settings, and help and support links. Changes on the
 * SongSelect consumer and the app settings are forwarded through RaiseLinkedValues to the linked
 * page properties. An IsAuthorized change refreshes the login text. If the user is then logged in
 * with auto-reporting off, the auto-report dialog is offered and its answer is written to the app
 * setting.
 */
using Pro.Common.HTTP;
using Pro.Localization;
using Pro.Localization.Services;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.DO.Web;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations
{
	public class SongSelectSettingsVM : ChildPageSettingsVMBase, ISongSelectSettingsVM
	{
		/// <summary>
		/// Fixed address opened by OpenSupportCommand.
		/// </summary>
		private const string SONGSELECT_SUPPORT = "https://www.ralvavia.com";

		private readonly ProPresenter.DO.SongSelect.ISongSelectConsumer _consumer;
		private readonly ProPresenter.DO.Settings.IApp _app;
		private readonly IAutoReportDialogPrompt _prompt;
		private readonly ILocalization _localization;
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IWebSourceProvider _webSourceProvider;

		public override string Name { get; }
		public override IEnumerable<ISettingsSearchPageField> Fields { get; }
		public override ISettingsSearchPageField PageField { get; }

		public string Username => string.Empty;
		public string OrganizationName => _consumer.Organization;
		/// <summary>
		/// Reads the consumer on every access; OnAuthorizationStateChanged raises the change
		/// notification.
		/// </summary>
		public bool IsLoggedIn => _consumer.IsAuthorized;
		public string StatusText => IsLoggedIn
			? _localization.Get("SETTINGS_INTEGRATIONS_LOGGED_IN_title")
			: _localization.Get("SETTINGS_INTEGRATIONS_LOGGED_OUT_title");
		/// <summary>
		/// Reads and writes the app setting directly with no null check, so the app settings object
		/// is required.
		/// </summary>
		public bool AutoReportSongUsage
		{
			get => _app.SongSelectAutoReportSongUsage;
			set => _app.SongSelectAutoReportSongUsage = value;
		}

		public event Action? ToggleAuthorization;

		/// <summary>
		/// Raises ToggleAuthorization only, leaving the login or logout to its handlers; a new
		/// command is created on each read.
		/// </summary>
		public ICommand LoginLogoutCommand => new RelayCommand(() => ToggleAuthorization?.Invoke());
		public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpSongSelect)));
		public ICommand OpenSupportCommand => new RelayCommand(() => _hyperlinkService.Open(new Uri(SONGSELECT_SUPPORT)));

		public override ImageSource? Icon => Icons.GetIcon(Icons.SettingsRalvavia);

		public SongSelectSettingsVM(ProPresenter.DO.SongSelect.ISongSelectConsumer consumer, ProPresenter.DO.Settings.IApp app, IAutoReportDialogPrompt prompt, ILocalization localization, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory)
		{
			_consumer = consumer;
			_app = app;
			_prompt = prompt;
			_localization = localization;
			_hyperlinkService = hyperlinkService;
			_webSourceProvider = webSourceProvider;
			Name = localization.Get("SETTINGS_SONGSELECT_PAGE_title");

			// IsAuthorized is linked to an action rather than to a property name because the
			// change may also show the auto-report prompt.
			LinkAction(nameof(ProPresenter.DO.SongSelect.ISongSelectConsumer.IsAuthorized), () => OnAuthorizationStateChanged());
			LinkProperties(nameof(ProPresenter.DO.SongSelect.ISongSelectConsumer.Organization), nameof(OrganizationName));
			// Changes to the app setting, including the one written after the prompt, are
			// re-raised as AutoReportSongUsage.
			LinkProperties(nameof(ProPresenter.DO.Settings.IApp.SongSelectAutoReportSongUsage), nameof(AutoReportSongUsage));
			((INotifyPropertyChanged)_consumer).PropertyChanged += RaiseLinkedValues;
			((INotifyPropertyChanged)_app).PropertyChanged += RaiseLinkedValues;

			PageField = settingsSearchFactory.CreatePageField(Name, this);
			// The page-title group is passed isComponent false and linked to PageField; the other
			// heading keys use the factory's defaults.
			Fields = settingsSearchFactory.GetFields("SETTINGS_SONGSELECT_PAGE_title", this, isComponent: false, linkedField: PageField)
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SONGSELECT_USER_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SONGSELECT_LOGIN_BUTTON_title", this))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_SONGSELECT_LOGOUT_BUTTON_title", this));
		}

		/// <summary>
		/// Refreshes both login properties, then offers auto-reporting only when logged in with the
		/// option off. Logging out, or having the option already on, shows no dialog.
		/// </summary>
		private void OnAuthorizationStateChanged()
		{
			OnPropertyChanged(nameof(IsLoggedIn));
			OnPropertyChanged(nameof(StatusText));
			if (IsLoggedIn && AutoReportSongUsage == false)
			{
				// A closed or cancelled dialog yields false, so the setting stays off.
				AutoReportSongUsage = _prompt.ShowOption();
			}
		}
	}
}
