/*
 * Shows the MultiTracks sign-in state and account names on a settings page and builds the search
 * fields that point at it. The constructor subscribes to two consumer events and then loads the
 * names once. A subscription authorization update re-runs LoadMultiTracksInfo through the UI
 * dispatcher. An authorization state update only re-raises IsLoggedIn and StatusText. Signing in
 * and out happens elsewhere: LoginLogoutCommand just raises ToggleAuthorization for whoever
 * handles it.
 */
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.HTTP;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels.Settings.Pages.Integrations;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using Pro.UI.Themes;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;

namespace ProPresenter.ViewModels.Settings.Pages.Integrations
{
	public class MultiTracksSettingsVM : ChildPageSettingsVMBase, IMultiTracksSettingsVM
	{
		public event Action? ToggleAuthorization;

		private const string MULTITRACKS_SUPPORT = "https://www.multitracks.com";

		private readonly IMultiTracksConsumer _consumer;
		private readonly IApp _app;
		private readonly ILocalization _localization;
		private readonly IHyperlinkService _hyperlinkService;
		private readonly IWebSourceProvider _webSourceProvider;

		public override string Name => _localization.Get(LocalizationText.SETTINGS_MULTITRACKS_PAGE_TITLE);

		public override IEnumerable<ISettingsSearchPageField> Fields { get; }

		public override ISettingsSearchPageField PageField { get; }

		public MultiTracksSettingsVM(IMultiTracksConsumer consumer, IApp app, ILocalization localization, IUiDispatcher uiDispatcher, IHyperlinkService hyperlinkService, IWebSourceProvider webSourceProvider, ISettingsSearchFactory settingsSearchFactory)
		{
			_consumer = consumer;
			_app = app;
			_localization = localization;
			_hyperlinkService = hyperlinkService;
			_webSourceProvider = webSourceProvider;
			// The reload goes through the UI dispatcher, so the bound name properties are set on
			// the dispatcher's thread whichever thread raises the event.
			_consumer.SubscriptionAuthorizationUpdated += () => uiDispatcher.InvokeAsync(() => LoadMultiTracksInfo());
			// This handler only sends change notices and does not reload the names, so the names
			// follow the subscription event alone.
			_consumer.AuthorizationStateUpdated += () => { OnPropertyChanged(nameof(IsLoggedIn)); OnPropertyChanged(nameof(StatusText)); };
			// Name is computed from localization on each read, so it is already usable by
			// CreatePageField below even though it is called after this load.
			LoadMultiTracksInfo();

			this.PageField = settingsSearchFactory.CreatePageField(Name, this);
			// Only the page-title group is tied to PageField; the other four groups are passed
			// true and a null page field.
			Fields = settingsSearchFactory.GetFields("SETTINGS_MULTITRACKS_PAGE_title", this, false, PageField)
				.Concat(settingsSearchFactory.GetFields("SETTINGS_MULTITRACKS_USER_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_MULTITRACKS_ORGANIZATION_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_MULTITRACKS_LOGIN_BUTTON_title", this, true, null))
				.Concat(settingsSearchFactory.GetFields("SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title", this, true, null));
		}

		private string _organizationName = string.Empty;
		public string OrganizationName
		{
			get => _organizationName;
			private set => SetValue(nameof(OrganizationName), ref _organizationName, value);
		}

		private string _userName = string.Empty;
		public string Username
		{
			get => _userName;
			private set => SetValue(nameof(Username), ref _userName, value);
		}

		public bool IsLoggedIn => _consumer.IsAuthorized;

		public string StatusText => IsLoggedIn
			? _localization.Get(LocalizationText.SETTINGS_INTEGRATIONS_LOGGED_IN_TITLE)
			: _localization.Get(LocalizationText.SETTINGS_INTEGRATIONS_LOGGED_OUT_TITLE);


		/// <summary>
		/// When signed out, both names are cleared. When signed in, the account is fetched only if
		/// either name is empty, so after one fetch the names stay cached until sign-out. For
		/// example, FirstName "Ann" and LastName "Lee" give "Ann Lee", and even two empty parts
		/// give " ", which is not empty and stops a refetch.
		/// </summary>
		private void LoadMultiTracksInfo()
		{
			if (!IsLoggedIn)
			{
				Username = string.Empty;
				OrganizationName = string.Empty;
			}
			else if (string.IsNullOrEmpty(Username) || string.IsNullOrEmpty(OrganizationName))
			{
				// If the account info comes back null, the names fall back to those stored on the
				// app. The names are set inside the callback, so they raise their own notices
				// whenever it runs.
				_consumer.GetAccountInfo(accountInfo => 
				{ 
					if (accountInfo != null)
					{ 
						Username = accountInfo.FirstName + " " + accountInfo.LastName;
						OrganizationName = accountInfo.Organization;
					}
					else
					{
						Username = _app.MultiTracksFirstName + " " + _app.MultiTracksLastName;
						OrganizationName = _app.MultiTracksOrganizationName;
					}
				});
			}
				
			
			// These notices run right after the request is made and do not wait for the callback
			// that sets the names.
			OnPropertyChanged(nameof(IsLoggedIn));
			OnPropertyChanged(nameof(StatusText));
		}


		
		/// <summary>
		/// Each read of this property builds a new command instance.
		/// </summary>
		public ICommand LoginLogoutCommand => new RelayCommand(() => ToggleAuthorization?.Invoke());

		public ICommand HelpCommand => new RelayCommand(() => _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpMultiTracks)));

		public ICommand OpenSupportCommand => new RelayCommand(() => _hyperlinkService.Open(new(MULTITRACKS_SUPPORT, UriKind.Absolute)));

		public override ImageSource Icon => Icons.GetIcon(Icons.SettingsMultiTracksSearchIcon);
	}
}
