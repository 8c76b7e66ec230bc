/*
 * A WPF user control with two bindable string properties, InstallPath and DownloadUrl. The locate
 * handler fills InstallPath from a file chosen in an open-file dialog, and the download handler
 * starts a process with DownloadUrl.
 */
using System.Windows.Controls;

namespace ProPresenter.UI.Import
{
	public partial class LocatePPTViewerDialog : UserControl
	{
		public static readonly System.Windows.DependencyProperty InstallPathProperty = System.Windows.DependencyProperty.Register(nameof(InstallPath), typeof(string), typeof(LocatePPTViewerDialog));
		public static readonly System.Windows.DependencyProperty DownloadUrlProperty = System.Windows.DependencyProperty.Register(nameof(DownloadUrl), typeof(string), typeof(LocatePPTViewerDialog));


		public string InstallPath
		{
			get { return (string)GetValue(InstallPathProperty); }
			set { SetValue(InstallPathProperty, value); }
		}

		public string DownloadUrl
		{
			get { return (string)GetValue(DownloadUrlProperty); }
			set { SetValue(DownloadUrlProperty, value); }
		}




		public LocatePPTViewerDialog()
		{
			InitializeComponent();
		}

		private void LocatePPTViewer(object sender, System.Windows.RoutedEventArgs e)
		{
			var openFileDlg = new Microsoft.Win32.OpenFileDialog();
			// ShowDialog returns a nullable bool, so comparing with true keeps InstallPath
			// unchanged when the user cancels or closes the dialog.
			if (openFileDlg.ShowDialog() == true) { InstallPath = openFileDlg.FileName; }
		}

		private void DownloadPPTViewer(object sender, System.Windows.RoutedEventArgs e)
		{
			// Whatever DownloadUrl holds when the button is clicked is handed on as is.
			Pro.Common.Utility.ProcessHelper.StartProcess(DownloadUrl, null);
		}
	}
}
