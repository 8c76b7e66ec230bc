/*
 * Asks the user whether to migrate from a given version and returns the choice as OK, Skip or
 * Cancel. The static helper shows the window modally and reads Result once the window has closed.
 * Each button sets Result and then closes the window. Closing the window without pressing a button
 * leaves Result at the enum's default value.
 */
using System.Windows.Controls;
using System.Windows;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin.MigrationAssistant
{
	/// <summary>
	/// Interaction logic for RVMigrationQuestionPopup.xaml
	/// </summary>
	public partial class RVMigrationQuestionPopup : RVWindow
	{
		#region Properties
		public int Version { get; private set; }
		public RVMigrationQuestionResult Result { get; private set; }
		#endregion
		#region Public Class Methods
		public static RVMigrationQuestionResult PerformMigrationQuestionPopup(int version)
		{
			var popup = new RVMigrationQuestionPopup(version);
			popup.ShowDialog();
			return popup.Result;
		}
		#endregion
		#region Constructor/Destructor
		public RVMigrationQuestionPopup(int version)
		{
			Version = version;
			InitializeComponent();
			// Must follow InitializeComponent, because QuestionText exists only after that call;
			// every "#" becomes the version, so "from #" with version 5 reads "from 5".
			QuestionText.Text = QuestionText.Text.Replace("#", Version.ToString());
		}
		#endregion
		#region Private Class Methods
		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			Result = RVMigrationQuestionResult.Cancel;
			this.Close();
		}
		private void Skip_Click(object sender, RoutedEventArgs e)
		{
			Result = RVMigrationQuestionResult.Skip;
			this.Close();
		}
		private void OK_Click(object sender, RoutedEventArgs e)
		{
			Result = RVMigrationQuestionResult.OK;
			this.Close();
		}
		#endregion
	}
}
