using ProPresenter.UI.Common;
using System.Windows;

namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVRevertToSavedDialog.xaml
	/// </summary>
	public partial class RVRevertToSavedDialog : RVWindow
	{
		/// <summary>
		/// Gets or sets a value indicating whether this revert action is confirmed.
		/// </summary>
		public bool IsRevertSelected { get; set; }

		/// <summary>
		/// Initializes a new instance of <see cref="RVRevertToSavedDialog"/> class.
		/// </summary>
		public RVRevertToSavedDialog(string documentName)
		{
			this.InitializeComponent();
			// heading only exists after InitializeComponent, so this line must come after it.
			// documentName fills {0} in the resource string, and a format string with an index
			// above {0} throws FormatException here.
			heading.Text = string.Format(ProPresenter.UI.Plugin.Resources.PluginResources.REVERT_TO_SAVED_HEADING, documentName);
		}

		/// <summary>
		/// Handles click event for Button
		/// </summary>
		/// <param name="sender">Button that sends this event.</param>
		/// <param name="e">Routed event argument.</param>
		private void Revert_Button_Click(object sender, RoutedEventArgs e)
		{
			// Callers read IsRevertSelected after the window closes. It stays false if the window
			// is closed any other way.
			this.IsRevertSelected = true;

			//Close the dialogue.
			this.Close();
		}

		/// <summary>
		/// Handles click event for Cancel Button
		/// </summary>
		/// <param name="sender">Button that sends this event.</param>
		/// <param name="e">Routed event argument.</param>
		private void Cancel_Button_Click(object sender, RoutedEventArgs e)
		{
			this.IsRevertSelected = false;

			//Close the dialogue.
			this.Close();
		}
	}
}
