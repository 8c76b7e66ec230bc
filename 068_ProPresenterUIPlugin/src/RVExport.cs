/*
 * Exports a list of presentations into one file the user picks in a save dialog, either as a
 * bundle or as plain text. The static ExportPresentation creates an instance that holds the list
 * and the mode. ShowBrowseWindow then sets the dialog's filter and suggested name from
 * GetFilePath. When the user confirms, it collects each item's Presentation and passes them, with
 * the chosen path, to RVPresentationDocument.Export through ExportPresentationsToPro. The instance
 * fields carry this state between those steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities;
using Microsoft.Win32;
using System.Windows;
using ProPresenter.UI.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using System.Windows.Interop;
using System.IO;
using ProPresenter.ViewModel;
using ProPresenter.Utilities;
using ProPresenter.Model;
using ProPresenter.BO.Importer;
using ProPresenter.UI.Plugin.ViewModel;
using ProPresenter.Common;


namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Class that holds functions required for exporting presentations as bundle or text files.
    /// </summary>
    public class RVExport
    {
        #region Fields

        /// <summary>
        /// _PresentationsToExport is the input, and _LoadedPresentations is filled only after the
        /// user confirms.
        /// </summary>
        private List<RVPresentationInfo> _PresentationsToExport;
        private List<IRVPresentation> _LoadedPresentations;
        private RVImportExportMode _rvImportExportMode;
        /// <summary>
        /// This first holds the suggested path and, after confirmation, the path the user chose.
        /// </summary>
        string _filePath;

        #endregion

        #region Methods

        /// <summary>
        /// Exports presentation of document type 
        /// </summary>
        public static bool? ExportPresentation(List<RVPresentationInfo> presentationsToExport, RVImportExportMode rvImportExportMode)
        {
            // Returns null for an empty list and true otherwise, even if the user cancels the save
            // dialog; true only means the dialog was shown.
            bool? browseResult = null;

            if (presentationsToExport.Count > 0)
            {
                RVExport newExport = new RVExport() { _PresentationsToExport = presentationsToExport, _rvImportExportMode = rvImportExportMode };

                newExport.ShowBrowseWindow();
                browseResult = true;
            }

            return browseResult;
        }

        /// <summary>
        /// Shows browse window and gets presentation
        /// </summary>
        private void ShowBrowseWindow()
        {
            SaveFileDialog importDialog = new SaveFileDialog();
            importDialog.OverwritePrompt = true;

            if (_PresentationsToExport.Count > 0)
            {
                // A mode other than bundle or text leaves the dialog's default extension and
                // filter unset.
                if (_rvImportExportMode == RVImportExportMode.BundleFormat && _PresentationsToExport.Count >= 1)
                {
                    importDialog.DefaultExt = RVFileExtensions.PRO6_BUNDLE;
                    importDialog.Filter = "PRO6X Files (.pro6x)|*.pro6x";
                }
                else if (_rvImportExportMode == RVImportExportMode.TextFormat && _PresentationsToExport.Count >= 1)
                {
                    importDialog.DefaultExt = ".txt";
                    importDialog.Filter = "Text Files (.txt)|*.txt";
                }
                // The suggested name comes from the first presentation only, even when several are
                // exported together.
                _filePath = GetFilePath();
                importDialog.FileName = _filePath.ToString();

                bool? dialogResult = importDialog.ShowDialog();

                if (dialogResult == true)
                {
                    _filePath = importDialog.FileName;

                    // All selected presentations go to the single chosen file.
                    _LoadedPresentations = _PresentationsToExport.Select(presentationInfo => presentationInfo.Presentation).Cast<IRVPresentation>().ToList();

                    ExportPresentationsToPro(_rvImportExportMode);
                }
            }
        }

        /// <summary>
        /// Exports presentations with different extensions specified.
        /// </summary>
        /// <param name="rvImportExportMode"></param>
        private void ExportPresentationsToPro(RVImportExportMode rvImportExportMode)
        {
            // Only text and bundle modes export anything; any other mode writes nothing.
            if (rvImportExportMode == RVImportExportMode.TextFormat)
            {
                RVPresentationDocument.Export(_LoadedPresentations, _filePath, RVImportExportMode.TextFormat);
            }
            else if (rvImportExportMode == RVImportExportMode.BundleFormat)
            {
                RVPresentationDocument.Export(_LoadedPresentations, _filePath, rvImportExportMode);
            }
        }

        /// <summary>
        /// Gets the file path to export.
        /// </summary>
        /// <returns></returns>
        private string GetFilePath()
        {
            // Indexing the first item requires a non-empty list; both callers reach this only when
            // Count > 0.
            RVPresentationInfo presentation = _PresentationsToExport[0];

            // Invalid file name characters in the name are replaced with underscores. Example: a
            // presentation named "Easter" in text mode gives "<Documents>\Easter.txt".
            string fileName = string.Join("_", presentation.Name.Split(Path.GetInvalidFileNameChars()));
            string fileFullPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);

            // Every mode other than bundle gets ".txt" here.
            if (_rvImportExportMode == RVImportExportMode.BundleFormat)
            {
                fileFullPath = fileFullPath + RVFileExtensions.PRO6_BUNDLE;
            }
            else
            {
                fileFullPath += ".txt";
            }

            return fileFullPath;
        }

        #endregion
    }
}
