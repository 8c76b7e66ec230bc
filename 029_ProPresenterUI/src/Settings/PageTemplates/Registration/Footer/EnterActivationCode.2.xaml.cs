/*
 * Keeps a private bindable flag for whether the help pop-up is shown, which starts false, and
 * exposes a command that flips it so the markup can open and close the pop-up.
 */
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.Settings.PageTemplates.Registration.Footer
{
	public partial class EnterActivationCode
	{
		private static readonly DependencyProperty IsHelpPopUpShownProperty =
			DependencyProperty.Register(nameof(IsHelpPopUpShown), typeof(bool), typeof(EnterActivationCode), new PropertyMetadata(false));

		public ICommand ToggleHelpPopUpCommand { get; }
		
		private bool IsHelpPopUpShown
		{
			get => (bool)GetValue(IsHelpPopUpShownProperty);
			set => SetValue(IsHelpPopUpShownProperty, value);
		}
		
		public EnterActivationCode()
		{
			// The command is built before InitializeComponent, so markup bindings to this get-only
			// property find it already set.
			ToggleHelpPopUpCommand = new RelayCommand(ToggleHelpPopUp);
			InitializeComponent();
		}

		private void ToggleHelpPopUp() => IsHelpPopUpShown = !IsHelpPopUpShown;
	}
}
