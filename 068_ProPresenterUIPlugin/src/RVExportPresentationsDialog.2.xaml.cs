/*
 * Shows a modal WPF dialog that exports one or more presentations to a file the user picks. The
 * static ExportPresentation entry point builds the dialog, stores the list, fills in a default
 * path through PopulateUI, and shows the dialog owned by the session's main window. The format
 * radio buttons rewrite the path's extension. Save collects the presentation objects, closes the
 * dialog, then exports with a mode built from the chosen format and, for other formats, from the
 * six media check boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.IO;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common;
using ProPresenter.BO.Common;
using ProPresenter.Common;


namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Interaction logic for RVExportPresentationsDialog.xaml
	/// </summary>
	public partial class RVExportPresentationsDialog : RVWindow
	{
		#region Private Members

		/// <summary>
		/// Set by ExportPresentation before PopulateUI runs; the handlers index it and read Count,
		/// so it must hold at least one item.
		/// </summary>
		private List<RVPresentationInfo> _PresentationsToExport = null;
		/// <summary>
		/// Filled only in SaveButton_Click, so the export must run after that step.
		/// </summary>
		private List<IRVPresentation> _LoadedPresentations = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Private, so the dialog is built only through ExportPresentation, which sets the list
		/// before the UI is filled.
		/// </summary>
		private RVExportPresentationsDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns null without showing a window when the list is empty; otherwise it returns
		/// ShowDialog's result.
		/// </summary>
		public static bool? ExportPresentation(List<RVPresentationInfo> presentationsToExport)
		{
			bool? result = null;
			if (presentationsToExport.Count > 0)
			{
				RVExportPresentationsDialog exportPresentationDialog = new RVExportPresentationsDialog();
				exportPresentationDialog._PresentationsToExport = presentationsToExport;
				exportPresentationDialog.PopulateUI();

				// The thread principal is read as the session, and its main window handle becomes
				// the owner of this modal dialog.
				var session = System.Threading.Thread.CurrentPrincipal as IRVSession;
				new System.Windows.Interop.WindowInteropHelper(exportPresentationDialog).Owner = session.MainWindowHandle;
				result = exportPresentationDialog.ShowDialog();
			}

			return result;
		}

		#endregion
		#region RVButton Events

		private void SaveAsButton_Click(object sender, RoutedEventArgs e)
		{
			Microsoft.Win32.SaveFileDialog saveDialog = new Microsoft.Win32.SaveFileDialog();
			saveDialog.OverwritePrompt = true;
			saveDialog.DefaultExt = RVFileExtensions.PRO6;
			saveDialog.Filter = @"Pro6 Files (.pro6)|*.pro6";

			// && binds tighter than ||, so the bundle filter is used either for the plain format
			// with more than one presentation or for the bundle format; two presentations with the
			// plain format give .pro6x.
			if (ProPresenterFormatRadioButton.IsChecked == true && _PresentationsToExport.Count > 1 || 
				ProPresenterBundleFormatRadioButton.IsChecked == true)
			{
				saveDialog.DefaultExt = RVFileExtensions.PRO6_BUNDLE;
				saveDialog.Filter = @"PRO6X Files (.pro6x)|*.pro6x";
			}        
			else if (ProPresenterTextFormatRadioButton.IsChecked == true)
			{
				saveDialog.DefaultExt = ".txt";
				saveDialog.Filter = @"Text Files (.txt)|*.txt";
			}
			saveDialog.FileName = FilenameTextBox.Text;

			bool? showDialogResult;
			try
			{
				showDialogResult = saveDialog.ShowDialog();
			}
			catch (Exception ex)
			{
				throw new ApplicationException(string.Concat("Invalid filename: ", FilenameTextBox.Text), ex);
			}

			if (showDialogResult == true)
			{
				// The text box is updated only when the user confirms, so cancelling keeps the
				// typed path.
				FilenameTextBox.Text = saveDialog.FileName;
			}
		}

		private void PopulateUI()
		{
			RVPresentationInfo presentationInfo = _PresentationsToExport[0];

			// Falls back to the current directory when the Personal folder does not exist.
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			if (!Directory.Exists(folder))
			{
				folder = Directory.GetCurrentDirectory();
			}

			ProPresenterFormatRadioButton.IsChecked = true;
			string fileNameWithPath = string.Empty;

			if (_PresentationsToExport.Count > 1)
			{
				//multiple presentations must be exported to a ProPresenter Bundle
				fileNameWithPath = Path.Combine(folder, presentationInfo.Name + RVFileExtensions.PRO6_BUNDLE);
			}
			else
			{
				fileNameWithPath = Path.Combine(folder, presentationInfo.Name + RVFileExtensions.PRO6);
			}
			FilenameTextBox.Text = fileNameWithPath.ToString();
		}

		private void SaveButton_Click(object sender, RoutedEventArgs e)
		{
			// ToList runs the query now, before Close, so the list is complete when the export
			// reads it.
			_LoadedPresentations = (from presentationInfo in _PresentationsToExport
									select presentationInfo.Presentation).Cast<IRVPresentation>().ToList();
			Close();

			ExportPresentationsToPro();

		}

		private void ExportPresentationsToPro()
		{
			if (ProPresenterFormatRadioButton.IsChecked == true)
			{
				RVPresentationDocument.Export(_LoadedPresentations, FilenameTextBox.Text, RVImportExportMode.ProFormat);
				return;
			}
			else if (ProPresenterTextFormatRadioButton.IsChecked == true)
			{
				RVPresentationDocument.Export(_LoadedPresentations, FilenameTextBox.Text, RVImportExportMode.RVTextExport);
				return;
			}

			// Starts with all six media flags set, and each unchecked box XORs its flag out once,
			// which clears it. With BG video and FG audio unchecked,
			// FGVideo|FGImage|BGImage|BGAudio remains. A null IsChecked keeps the flag.
			RVImportExportMode exportOptions = 0;
			exportOptions = RVImportExportMode.FGVideo | RVImportExportMode.BGVideo | RVImportExportMode.FGImage | RVImportExportMode.BGImage | RVImportExportMode.FGAudio | RVImportExportMode.BGAudio;
			if (BGVideoCheckBox.IsChecked == false)
			{
				exportOptions = exportOptions ^ RVImportExportMode.BGVideo;
			}

			if (FGVideoCheckBox.IsChecked == false)
			{
				exportOptions = exportOptions ^ RVImportExportMode.FGVideo;
			}

			if (BGImagesCheckBox.IsChecked == false)
			{
				exportOptions = exportOptions ^ RVImportExportMode.BGImage;
			}

			if (FGImagesCheckBox.IsChecked == false)
			{
				exportOptions = exportOptions ^ RVImportExportMode.FGImage;
			}

			if (BGAudioCheckBox.IsChecked == false)
			{
				exportOptions = exportOptions ^ RVImportExportMode.BGAudio;
			}

			if (FGAudioCheckBox.IsChecked == false)
			{
				exportOptions = exportOptions ^ RVImportExportMode.FGAudio;
			}

			RVPresentationDocument.Export(_LoadedPresentations, FilenameTextBox.Text, exportOptions);
		}

		#endregion

		#region RVButton Events

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		#endregion

		/// <summary>
		/// Only the extension of the current path changes; if no radio button is checked, the .pro6
		/// default applies.
		/// </summary>
		private void SaveFormat_Changed(object sender, RoutedEventArgs e)
		{
			string filename = FilenameTextBox.Text;
			string fileExtension = RVFileExtensions.PRO6;
			if (ProPresenterFormatRadioButton.IsChecked == true)
			{
				if (_PresentationsToExport.Count > 1)
				{
					fileExtension = RVFileExtensions.PRO6_BUNDLE;
				}                       
			}
			else if (ProPresenterTextFormatRadioButton.IsChecked == true)
			{
					fileExtension = ".txt";
			}
			else if (ProPresenterBundleFormatRadioButton.IsChecked == true)
			{
					fileExtension = RVFileExtensions.PRO6_BUNDLE;
					// Choosing the bundle format checks every media box again.
					CheckBundleFormatOptions(true);
			}
			FilenameTextBox.Text = Path.ChangeExtension(filename, fileExtension);
		}

		/// <summary>
		/// Gives all six media check boxes the same value.
		/// </summary>
		void CheckBundleFormatOptions(bool isChecked)
		{
			FGAudioCheckBox.IsChecked = isChecked;
			FGImagesCheckBox.IsChecked = isChecked;
			FGVideoCheckBox.IsChecked = isChecked;
			BGAudioCheckBox.IsChecked = isChecked;
			BGImagesCheckBox.IsChecked = isChecked;
			BGVideoCheckBox.IsChecked = isChecked;

		}
	}

}
