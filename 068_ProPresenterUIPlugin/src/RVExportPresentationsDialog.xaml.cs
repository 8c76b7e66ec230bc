/*
 * Runs a modal WPF dialog that exports one or more presentations as a single Pro6 file, a Pro6X
 * bundle, or text. ExportPresentation stores the list, has PopulateUI fill in a default path,
 * parents the dialog to the session's main window and shows it. The format radio buttons rewrite
 * the path's extension, and the browse button opens a save dialog filtered to that format. Save
 * copies each item's Presentation into _LoadedPresentations, closes the window, then exports. The
 * export mode comes from the radio buttons and, for bundles, from media flags built from six
 * checkboxes.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.Win32;

using ProPresenter.UI.Common;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin
{
	public partial class RVExportPresentationsDialog : RVWindow
	{
		/// <summary>
		/// Assigned by ExportPresentation before PopulateUI, which reads its count and first
		/// element.
		/// </summary>
		private List<RVPresentationInfo> _PresentationsToExport;
		/// <summary>
		/// Stays null until SaveButton_Click fills it just before exporting.
		/// </summary>
		private List<IRVPresentation> _LoadedPresentations;
		
		private RVExportPresentationsDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// An empty list shows nothing and returns null; otherwise the result of ShowDialog is
		/// returned.
		/// </summary>
		public static bool? ExportPresentation(List<RVPresentationInfo> presentationsToExport)
		{
			bool? result = null;

			if (presentationsToExport.Count > 0)
			{
				RVExportPresentationsDialog dlg = new RVExportPresentationsDialog();
				dlg._PresentationsToExport = presentationsToExport;
				dlg.PopulateUI();

				// Ensure Propresenter remains in the taskbar (Otherwise when the save file dialog appears Propresenter will disappear in the taskbar)
				IRVSession session = Thread.CurrentPrincipal as IRVSession;
				WindowInteropHelper windowHelper = new WindowInteropHelper(dlg);
				// The owner is set before ShowDialog, using the window handle of the session taken
				// from the current thread's principal.
				windowHelper.Owner = session.MainWindowHandle;

				result = dlg.ShowDialog();
			}

			return result;
		}

		private void SaveAsButton_Click(object sender, RoutedEventArgs e)
		{
			// Use the simple save dialog unless the multiple file or text options are selected
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.DefaultExt = RVFileExtensions.PRO6;
			saveFileDialog.Filter = "Pro6 Files (.pro6)|*.pro6";;

            // && binds tighter than ||, so the bundle filter applies when the single-file option
            // is chosen for more than one presentation, or when bundle is chosen. For example, two
            // presentations with single-file selected gives the pro6x filter.
            if (ProPresenterFormatRadioButton.IsChecked == true && _PresentationsToExport.Count > 1 ||
				ProPresenterBundleFormatRadioButton.IsChecked == true)
			{
				saveFileDialog.DefaultExt = RVFileExtensions.PRO6_BUNDLE;
				saveFileDialog.Filter = "PRO6X Files (.pro6x)|*.pro6x";
			}
			else if (ProPresenterTextFormatRadioButton.IsChecked == true)
			{
				saveFileDialog.DefaultExt = RVFileExtensions.TXT;
				saveFileDialog.Filter = "Text Files (.txt)" + "|*" + RVFileExtensions.TXT;
			}

			// Initialize the browse dialog with the filename
			saveFileDialog.FileName = FilenameTextBox.Text;

			bool? result = null;

			try
			{
				result = saveFileDialog.ShowDialog();
			}
			catch(Exception ex)
			{
				// Any failure from the dialog, such as a starting FileName it rejects, is rethrown
				// with the text box contents attached.
				throw new ApplicationException("Invalid filename: " + FilenameTextBox.Text, ex);
			}

			if (result == true)
			{
				// Only a confirmed choice replaces the path; cancelling keeps what was typed.
				FilenameTextBox.Text = saveFileDialog.FileName; ;
			}
		}

		void PopulateUI()
		{
            // Index 0 always exists because ExportPresentation only builds the dialog for a
            // non-empty list.
            RVPresentationInfo firstPresentation = _PresentationsToExport[0];
            string personalDocuments = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			// Falls back to the working directory when the Documents folder does not exist.
			if (!Directory.Exists(personalDocuments))
				personalDocuments = Directory.GetCurrentDirectory();

			// Default export format is single file
			ProPresenterFormatRadioButton.IsChecked = true;

			string filenameWithPath = String.Empty;

			// When multiple files are to be exported the default option is to export as a bundle
			if (_PresentationsToExport.Count > 1)
			{
                // For two presentations whose first is named Sunday, this gives Documents\Sunday
                // with the bundle extension, even though the single-file button is selected;
                // SaveFormat_Changed follows the same rule.
                filenameWithPath = Path.Combine(personalDocuments, firstPresentation.Name + RVFileExtensions.PRO6_BUNDLE);
            }
			else
			{
                filenameWithPath = Path.Combine(personalDocuments, firstPresentation.Name + RVFileExtensions.PRO6);
            }

			FilenameTextBox.Text = filenameWithPath.ToString();
		}


		private void SaveButton_Click(object sender, RoutedEventArgs e)
		{
            // Cast is lazy, so an item that is not an IRVPresentation throws InvalidCastException
            // during ToList.
            var tempPresentations = _PresentationsToExport.Select(presentationInfo => { return presentationInfo.Presentation; }).Cast<IRVPresentation>();
            _LoadedPresentations = tempPresentations.ToList<IRVPresentation>();

			// Close comes first, so the dialog is dismissed before the export call starts.
			Close();
            ExportPresentationsToPro();
		}

		private void ExportPresentationsToPro()
		{
            // Radio buttons are tested in order; any state that is neither single-file nor text
            // falls to the bundle branch.
            if (ProPresenterFormatRadioButton.IsChecked == true)
			{
                RVPresentationDocument.Export(_LoadedPresentations, FilenameTextBox.Text, RVImportExportMode.ProFormat);
			}
			else if (ProPresenterTextFormatRadioButton.IsChecked == true)
			{
                RVPresentationDocument.Export(_LoadedPresentations, FilenameTextBox.Text, RVImportExportMode.TextFormat);
            }
			else
			{
                // Starts with all six media flags set, then XOR removes each one whose box is
                // unchecked. XOR clears a flag only because it is known to be set here. For
                // example, with only BG video unchecked, five flags remain.
                RVImportExportMode mediaExportFlags = RVImportExportMode.BundleFormatWithBackgroundMusic | RVImportExportMode.BundleFormatWithBackgroundMovies | RVImportExportMode.BundleFormatWithBackgroundPictures |
                    RVImportExportMode.BundleFormatWithForegroundMusic | RVImportExportMode.BundleFormatWithForegroundMovies | RVImportExportMode.BundleFormatWithForegroundPictures;

                // == false ignores a null (indeterminate) box, so that flag stays in.
                if (BGVideoCheckBox.IsChecked == false)
                    mediaExportFlags = mediaExportFlags ^ RVImportExportMode.BundleFormatWithBackgroundMovies;

                if (FGVideoCheckBox.IsChecked == false)
                    mediaExportFlags = mediaExportFlags ^ RVImportExportMode.BundleFormatWithForegroundMovies;

                if (BGImagesCheckBox.IsChecked == false)
                    mediaExportFlags = mediaExportFlags ^ RVImportExportMode.BundleFormatWithBackgroundPictures;

                if (FGImagesCheckBox.IsChecked == false)
                    mediaExportFlags = mediaExportFlags ^ RVImportExportMode.BundleFormatWithForegroundPictures;

                if (BGAudioCheckBox.IsChecked == false)
                    mediaExportFlags = mediaExportFlags ^ RVImportExportMode.BundleFormatWithBackgroundMusic;

                if (FGAudioCheckBox.IsChecked == false)
                    mediaExportFlags = mediaExportFlags ^ RVImportExportMode.BundleFormatWithForegroundMusic;

                RVPresentationDocument.Export(_LoadedPresentations, FilenameTextBox.Text, mediaExportFlags);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void SaveFormat_Changed(object sender, RoutedEventArgs e)
		{
			// Only the extension of the current path changes, so the folder and name stay. For
			// example, choosing text turns Sunday with the pro6 extension into Sunday with the
			// text extension.
			string filenameWithPath = FilenameTextBox.Text;
			string fileExtension = RVFileExtensions.PRO6;
			
			if (ProPresenterFormatRadioButton.IsChecked == true)
			{
				// default setting from the filename to pro is correct
				// Change the extension for multiple file exports
				if (_PresentationsToExport.Count > 1)
					fileExtension = RVFileExtensions.PRO6_BUNDLE;
			}
			else if (ProPresenterTextFormatRadioButton.IsChecked == true)
			{
				fileExtension = RVFileExtensions.TXT;

            }
			else if (ProPresenterBundleFormatRadioButton.IsChecked == true)
			{
				fileExtension = RVFileExtensions.PRO6_BUNDLE;
                // Turn on all media options when this format is selected.
                CheckBundleFormatOptions(true);
            }

			FilenameTextBox.Text = Path.ChangeExtension(filenameWithPath, fileExtension);
		}

        /// <summary>
        /// Sets all six media checkboxes to one value; the only call here passes true.
        /// </summary>
        private void CheckBundleFormatOptions(bool isChecked)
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
