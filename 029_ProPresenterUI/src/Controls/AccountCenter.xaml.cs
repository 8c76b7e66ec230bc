namespace ProPresenter.UI.Controls {
	/// <summary>
	/// Interaction logic for AccountCenter.xaml
	/// </summary>
	public partial class AccountCenter {
		/// <summary>
		/// All layout and behavior come from the XAML markup loaded here.
		/// </summary>
		public AccountCenter() {
			InitializeComponent();
		}
	}
}
