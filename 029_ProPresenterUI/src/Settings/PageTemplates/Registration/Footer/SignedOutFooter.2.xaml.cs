/*
 * Gives hyperlinks their commands by key: the confirmation code key yields a new command that
 * shows the view model's confirmation code entry, and any other key yields null.
 */
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.UI.Controls.Markdown.Renderer;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Footer
{
	public partial class SignedOutFooter : IHyperlinkCommandProvider
	{
		public const string ENTER_CONFIRMATION_CODE_COMMAND_KEY = "ENTER_CONFIRMATION_CODE_COMMAND_KEY";

		public SignedOutFooter()
		{
			InitializeComponent();
		}

		void ShowConfirmationKeyPopUp()
		{
			// Only a signed-out footer view model as data context gets its entry made visible;
			// otherwise the command does nothing.
			if (DataContext is ViewModels.Settings.Pages.Registration.Footer.ISignedOutFooterVM vm)
				vm.EnterConfirmationCodeVM.IsVisible = true;
		}

		public ICommand? Get(string key) => key switch
		{
			ENTER_CONFIRMATION_CODE_COMMAND_KEY => new RelayCommand(ShowConfirmationKeyPopUp),
			_ => null
		};
	}
}
