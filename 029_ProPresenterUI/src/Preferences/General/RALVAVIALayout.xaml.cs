using ProPresenter.UI.ViewModels.Preferences;
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Utility;

namespace ProPresenter.UI.Preferences.General {
	/// <summary>
	/// Interaction logic for RALVAVIALayout.xaml
	/// </summary>
	public partial class RALVAVIALayout : UserControl {
		/// <summary>
		/// Null whenever the DataContext is not an IGeneralPreferenceVM, so every use here checks
		/// for null.
		/// </summary>
		IGeneralPreferenceVM GeneralPreferenceVM {
			get { return DataContext as IGeneralPreferenceVM; }
		}

		public RALVAVIALayout() {
		    InitializeComponent();
		    // Any keyboard focus inside the layout runs the view model's focus command, if there
		    // is one.
		    GotKeyboardFocus += (s, e) => GeneralPreferenceVM?.GotFocusCommand?.Invoke();
		}

		/// <summary>
		/// Closes the layout by clearing RALVAVIALayoutOpen on the view model.
		/// </summary>
		private void DoneBtn_Click(object sender, RoutedEventArgs e) {
			if (GeneralPreferenceVM != null)
				GeneralPreferenceVM.RALVAVIALayoutOpen = false;
		}
	}
}
