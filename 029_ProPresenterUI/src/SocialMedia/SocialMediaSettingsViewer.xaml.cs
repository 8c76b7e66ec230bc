/*
 * Settings panel for a social media search provider. Dependency properties carry the provider, a
 * list of template slides with separate text and media selections, and four commands supplied by
 * bindings. The login button acts as a toggle on the provider's Twitter consumer authorization
 * state. When the consumer is not authorized and internet access is detected, it opens a modal
 * login dialog; without a connection it shows a warning; in any other state it invokes the logout
 * command. The template-edit button raises SocialMediaSettingsClosed before invoking the edit
 * command, so a listener can dismiss whatever hosts this panel first.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pro.Common.Utility;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Localization;
using ProPresenter.DO.SocialMedia;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.SocialMedia
{
	/// <summary>
	/// Interaction logic for SocialMediaSettingsViewer.xaml
	/// </summary>
	public partial class SocialMediaSettingsViewer : UserControl
	{
		#region Events
		/// <summary>
		/// Raised with no arguments just before the edit-template command runs; it is null when
		/// nobody has subscribed, hence the null-conditional invoke.
		/// </summary>
		public event Action SocialMediaSettingsClosed;
		#endregion Events

		#region Properties

		public SearchProvider SearchProvider
		{
			get { return (SearchProvider)GetValue(SearchProviderProperty); }
			set { SetValue(SearchProviderProperty, value); }
		}

		public IEnumerable<TemplateSlide> Templates
		{
			get { return (IEnumerable<TemplateSlide>)GetValue(TemplatesProperty); }
			set { SetValue(TemplatesProperty, value); }
		}

		public TemplateSlide SelectedTextTemplate
		{
			get { return (TemplateSlide)GetValue(SelectedTextTemplateProperty); }
			set { SetValue(SelectedTextTemplateProperty, value); }
		}

		public TemplateSlide SelectedMediaTemplate
		{
			get { return (TemplateSlide)GetValue(SelectedMediaTemplateProperty); }
			set { SetValue(SelectedMediaTemplateProperty, value); }
		}

		public ICommand EditTemplateGroupCommand
		{
			get { return (ICommand)GetValue(EditTemplateGroupCommandProperty); }
			set { SetValue(EditTemplateGroupCommandProperty, value); }
		}

		public ICommand SelectTextTemplateCommand
		{
			get { return (ICommand)GetValue(SelectTextTemplateCommandProperty); }
			set { SetValue(SelectTextTemplateCommandProperty, value); }
		}

		public ICommand SelectMediaTemplateCommand
		{
			get { return (ICommand)GetValue(SelectMediaTemplateCommandProperty); }
			set { SetValue(SelectMediaTemplateCommandProperty, value); }
		}

		public ICommand LogoutTwitterCommand
		{
			get { return (ICommand)GetValue(LogoutTwitterCommandProperty); }
			set { SetValue(LogoutTwitterCommandProperty, value); }
		}

		#endregion Properties

		#region Dependency Properties

		public static readonly DependencyProperty SearchProviderProperty = DependencyProperty.Register(nameof(SearchProvider), 
			typeof(SearchProvider), typeof(SocialMediaSettingsViewer));

		public static readonly DependencyProperty TemplatesProperty = DependencyProperty.Register(nameof(Templates),
			typeof(IEnumerable<TemplateSlide>), typeof(SocialMediaSettingsViewer));

		/// <summary>
		/// SelectedTextTemplate and SelectedMediaTemplate are independent values with no coercion,
		/// so nothing here checks that either one is contained in Templates.
		/// </summary>
		public static readonly DependencyProperty SelectedTextTemplateProperty = DependencyProperty.Register(nameof(SelectedTextTemplate),
			typeof(TemplateSlide), typeof(SocialMediaSettingsViewer));

		public static readonly DependencyProperty SelectedMediaTemplateProperty = DependencyProperty.Register(nameof(SelectedMediaTemplate),
			typeof(TemplateSlide), typeof(SocialMediaSettingsViewer));

		public static readonly DependencyProperty EditTemplateGroupCommandProperty = DependencyProperty.Register(nameof(EditTemplateGroupCommand),
			typeof(ICommand), typeof(SocialMediaSettingsViewer));

		public static readonly DependencyProperty SelectTextTemplateCommandProperty = DependencyProperty.Register(nameof(SelectTextTemplateCommand),
			typeof(ICommand), typeof(SocialMediaSettingsViewer));

		public static readonly DependencyProperty SelectMediaTemplateCommandProperty = DependencyProperty.Register(nameof(SelectMediaTemplateCommand),
			typeof(ICommand), typeof(SocialMediaSettingsViewer));

		public static readonly DependencyProperty LogoutTwitterCommandProperty = DependencyProperty.Register(nameof(LogoutTwitterCommand),
			typeof(ICommand), typeof(SocialMediaSettingsViewer));
		#endregion Dependency Properties

		#region Constructor
		public SocialMediaSettingsViewer()
		{
			InitializeComponent();
		}
		#endregion Constructor

		#region Button Click
		/// <summary>
		/// Only CredentialState.NotAuthorized leads to the login path; every other state counts as
		/// logged in and leads to logout.
		/// </summary>
		private void LoginButton_Click(object sender, RoutedEventArgs e)
		{
			// SearchProvider and its TwitterConsumer are dereferenced without a null check, so
			// both must be set before this button is clicked, or a NullReferenceException is
			// thrown.
			if (SearchProvider.TwitterConsumer.AuthorizationState == Pro.Common.OAuth.CredentialState.NotAuthorized)
			{
				//Need user to login to Twitter
				if (InternetAccessCheck.IsInternetAvailable() == true)
				{
					// The dialog receives the consumer to authorize. This handler never reads the
					// dialog's result, so any change in authorization state is visible only
					// through the consumer itself.
					var loginDialog = new Pro.UI.Controls.LoginDialog(CommonPaths.WebCache);

					loginDialog.Consumer = SearchProvider.TwitterConsumer;
					loginDialog.Title = LocaleStrings.SocialMedia.SETTINGS_TWITTERLOGIN;
					loginDialog.CacheSession = "twitter";
					loginDialog.Height = 500;
					// Owner keeps the modal dialog above the window that contains this control;
					// Window.GetWindow returns null if the control is not inside a window.
					loginDialog.Owner = Window.GetWindow(this);

					// ShowDialog blocks until the dialog closes, and its return value is ignored.
					loginDialog.ShowDialog();

				}
				else
				{
					// Shown when no connection is detected; the dialog offers only an OK button,
					// which is also the default.
					MessageDialogService.ShowDialog(LocaleStrings.SocialMedia, LocaleStrings.SocialMedia.SETTINGS_INTERNETCONNECTIONWARNING,
						LocaleStrings.SocialMedia.SETTINGS_INTERNETNOTAVAILABLE,
						DefaultButtons.OK, DefaultButtons.OK);
				}
			}
			else
			{
				// Logout button
				LogoutTwitterCommand?.Invoke();
			}
		}

		/// <summary>
		/// Order matters: the closed event fires first so a listener can close the surrounding UI,
		/// then the edit command runs. Either step is skipped silently when its target is null.
		/// </summary>
		private void EditSocialMediaTemplate_Click(object sender, RoutedEventArgs e)
		{
			SocialMediaSettingsClosed?.Invoke(); 
			EditTemplateGroupCommand?.Invoke();
		}
		#endregion Button Click
	}
}
