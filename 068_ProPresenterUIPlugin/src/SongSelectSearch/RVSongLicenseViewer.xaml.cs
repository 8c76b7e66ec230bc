/*
 * Fills a rich text document with SongLicenseSelect's RTF license file, SongSelectLicense.rtf,
 * taken from the executing assembly's folder when the control is built, and hides the control when
 * OK is clicked.
 */
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ProPresenter.UI.Plugin.SongSelectSearch
{
	/// <summary>
	/// Interaction logic for RVSongLicenseViewer.xaml
	/// </summary>
	public partial class RVSongLicenseViewer : UserControl
	{
		public RVSongLicenseViewer()
		{
			InitializeComponent();
			InitializeContent();
		}

		private void InitializeContent()
		{
			// Resolved against the assembly's folder, not the current working directory.
			var exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			var filePath = Path.Combine(exePath, "SongSelectLicense.rtf");
			// Any failure to open or parse the file is swallowed, and the viewer is still
			// constructed.
			try
			{
				using (var fileStream = File.OpenRead(filePath))
				{
					// The range spans the whole document, so Load replaces all existing content
					// with the RTF.
					var textRange = new TextRange(SongLicenseContent.Document.ContentStart, SongLicenseContent.Document.ContentEnd);
					textRange.Load(fileStream, DataFormats.Rtf);
				}
			}
			catch
			{
			}
		}

		private void SongLicenseOKButton_Click(object sender, RoutedEventArgs e)
		{
			Visibility = Visibility.Hidden;
		}
	}
}
