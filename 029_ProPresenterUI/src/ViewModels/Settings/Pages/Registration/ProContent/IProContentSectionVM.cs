/*
 * Defines the ProContent subscription tiers, each with a localization key, and the section
 * contract. The contract shows the sign-in state and current tier, with upgrade and sign-in
 * commands.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProContent
{
	/// <summary>
	/// With no values given, Free is 0, Premium 1, Download 2 and BrandNew 3.
	/// </summary>
	public enum ProContentSubscriptionType
	{
		[LocalizedString("SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title")]
		Free,

		[LocalizedString("SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title")]
		Premium,

		[LocalizedString("SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_DOWNLOAD_title")]
		Download,

		[LocalizedString("SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_BRAND_NEW_title")]
		BrandNew
	}

	public interface IProContentSectionVM : INotifyPropertyChanged
	{
		bool IsSignedIn { get; }
		
		ProContentSubscriptionType SubscriptionType { get; }

		IRelayCommand UpgradeCommand { get; }

		IRelayCommand SignInCommand { get; }
	}
}
