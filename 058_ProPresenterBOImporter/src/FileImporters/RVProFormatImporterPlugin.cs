/*
 * Imports a presentation file, or a bundle of presentations, into the library. CanImport decides
 * by file extension alone. ImportPresentation runs on a background worker: it asks
 * GetImportedPresentations for the file's presentations, hands them to the library handler and
 * records their paths. The constructor does not set FilePath or PresentationParams, so the caller
 * sets them before these calls. The recorded paths persist across imports on the same instance and
 * are read back through GetImportedPresentationPaths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.BO.Common;
using ProPresenter.BO.Importer.Interfaces;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.Common;

namespace ProPresenter.BO.Importer.FileImporters
{
    /// <summary>
    /// Plugin for importing the program's own presentation files and presentation bundles
    /// </summary>
    internal class RVProFormatImporterPlugin : IRVFileImporter
    {
        #region Constructor, Property, Variable Declaration and Definition.
        /// <summary>
        /// Paths of every presentation this instance has imported, each held once, in the order
        /// first seen; importing the same file again adds nothing new.
        /// </summary>
        private List<string> _importedPresentations = new List<string>();

        public string FilePath { get; set; }

        /// <summary>
        /// Kept as given, but GetImportedPresentations picks its mode from the file extension
        /// instead.
        /// </summary>
        public RVImportExportMode ImportMode { get; private set; }

        public List<string> DelimiterString { get; private set; }

        public Boolean InsertBlanks { get; private set; }

        public string PresentationName { get; set; }

        public string PresentationText { get; set; }

        public RVPresentationLibraryHandler LibraryHandler { get; set; }

        public RVPresentationParameters PresentationParams { get; set; }

        public RVProFormatImporterPlugin(RVImportExportMode importMode, List<string> delimiterString, bool insertblanks, RVPresentationLibraryHandler libraryHandler)
        {
            ImportMode = importMode;
            DelimiterString = delimiterString;
            InsertBlanks = insertblanks;
            LibraryHandler = libraryHandler;
        }
        #endregion

        #region Interface Methods

        /// <summary>
        /// The file's presentations as the presentation document imports them: a presentation file
        /// gives one, a bundle each presentation it holds.
        /// </summary>
        public IEnumerable<IRVPresentation> GetImportedPresentations()
        {
            // The extension alone picks the mode: a name ending in .pro6x gives BundleFormat, one
            // ending in .pro6 gives ProFormat.
            RVImportExportMode mode = IsBundle() ? RVImportExportMode.BundleFormat : RVImportExportMode.ProFormat;
            return RVPresentationDocument.Import(FilePath, mode, DelimiterString, InsertBlanks, PresentationParams);
        }

        /// <summary>
        /// True for a .pro6, .pro5 or .pro4 presentation and a .pro6x or .pro5x bundle.
        /// </summary>
        public bool CanImport()
        {
            return FilePath.ExtensionMatches(RVFileExtensions.PRO6) ||
                   FilePath.ExtensionMatches(RVFileExtensions.PRO5) ||
                   FilePath.ExtensionMatches(RVFileExtensions.PRO4) ||
                   IsBundle();
        }

        /// <summary>
        /// Adds the file's presentations to the library and keeps their paths.
        /// </summary>
        public void ImportPresentation(BackgroundWorker backgroundWorker)
        {
            // A worker with cancellation pending imports nothing and reports no progress.
            if (!backgroundWorker.CancellationPending)
            {
                // Progress jumps straight to 100 before the import starts; BackgroundWorker throws
                // InvalidOperationException here unless WorkerReportsProgress is set.
                backgroundWorker.ReportProgress(100);

                // Copying into a list runs the import once, so the library and the path record get
                // the same presentation objects.
                List<IRVPresentation> importedPresentations = new List<IRVPresentation>(GetImportedPresentations());
                RVBOHelper.DispatchIfRequired(() => LibraryHandler.AddPresentations(importedPresentations));

                foreach (var presentation in importedPresentations)
                {
                    // The Contains test keeps the list free of duplicates across repeated imports.
                    if (!_importedPresentations.Contains(presentation.PresentationPath))
                    {
                        _importedPresentations.Add(presentation.PresentationPath);
                    }
                }
            }
        }

        public int GetImportedPresentationCount()
        {
            return 1;
        }

        public IEnumerable<string> GetImportedPresentationPaths()
        {
            // The caller gets the list itself, not a copy.
            return _importedPresentations;
        }
        #endregion

        private bool IsBundle()
        {
            return FilePath.ExtensionMatches(RVFileExtensions.PRO6_BUNDLE) ||
                   FilePath.ExtensionMatches(RVFileExtensions.PRO5_BUNDLE);
        }
    }
}
