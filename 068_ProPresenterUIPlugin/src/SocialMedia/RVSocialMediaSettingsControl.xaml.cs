/*
 * Binds the social media settings panel to the shared RVSocialMediaViewModel and routes its
 * Twitter and Instagram login/logout commands to that view model's Executed handlers.
 */
using System.Windows.Controls;
using System.Windows.Input;
using ProPresenter.UI.Plugin.Twitter;
using ProPresenter.UI.Plugin.ViewModel;

namespace ProPresenter.UI.Plugin.SocialMedia
{
	/// <summary>
	/// Interaction logic for RVSocialMediaSettingsControl.xaml
	/// </summary>
	public partial class RVSocialMediaSettingsControl : UserControl
	{
		private RVSocialMediaViewModel _socialMediaViewModel = RVSocialMediaViewModel.Instance;
		public RVSocialMediaSettingsControl()
		{
			InitializeComponent();
			Initialize();
			AttachCommands();
			// Set after InitializeComponent, so it replaces any name from XAML.
			Name = "socialMediaSettingsControl";
		}
		private void AttachCommands()
		{
			// No CanExecute handler is given, so WPF treats both commands as executable for this
			// control.
			CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.TwitterLoginLogoutCommand, _socialMediaViewModel.TwitterLoginLogout_Executed));
			CommandBindings.Add(new CommandBinding(RVSocialMediaViewModel.InstagramLoginLogoutCommand, _socialMediaViewModel.InstagramLoginLogout_Executed));
		}
		private void Initialize()
		{
			DataContext = _socialMediaViewModel;
		}
	}
}
