/*
 * Modal confirmation shown before in-place PRO4 conversion; it reports OK only when the OK button
 * closes it, and Cancel otherwise.
 */
namespace ProPresenter.UI.Plugin
{
	using System.Windows;
	using System.Windows.Input;
	using ProPresenter.UI.Common;

	public partial class RVConvertingPro4CheckDialog : RVWindow
	{
		public MessageBoxResult UserResponce { get; set; }

		#region Constructors

		public RVConvertingPro4CheckDialog()
		{
			this.InitializeComponent();
			RVWindow.SetupOwnerToMainWindow(this);
			// The Cancel default covers closing the window without either button.
			this.UserResponce = MessageBoxResult.Cancel;
		}

		#endregion

		#region Event Handlers

		private void RVSkipButton_Click(object sender, RoutedEventArgs e)
		{
			this.UserResponce = MessageBoxResult.Cancel;
			this.Close();
		}

		private void RVOkButton_Click(object sender, RoutedEventArgs e)
		{
			this.UserResponce = MessageBoxResult.OK;
			this.Close();
		}

		private void Rectangle_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Lets the user drag the window by pressing on the rectangle.
			this.DragMove();
		}

		#endregion
	}
}
