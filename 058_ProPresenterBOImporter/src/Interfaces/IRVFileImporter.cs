/*
 * Declares what an importer exposes: a file path, presentation settings and a library handler as
 * inputs, an import run handed a BackgroundWorker, and the imported presentations with their count
 * and paths.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

namespace ProPresenter.BO.Importer.Interfaces
{
    interface IRVFileImporter
    {
        #region Properties
        string FilePath { get; set; }
        RVImportExportMode ImportMode { get; }
        /// <summary>
        /// A list, so more than one delimiter string can be held.
        /// </summary>
        List<string> DelimiterString { get; }
        bool InsertBlanks { get; }
        string PresentationName { get; set; }
        string PresentationText { get; set; }
        RVPresentationParameters PresentationParams { get; set; }
        RVPresentationLibraryHandler LibraryHandler { get; set; }
        #endregion
        #region Methods
        bool CanImport();
        /// <summary>
        /// Receiving the BackgroundWorker lets an implementation report progress or check for
        /// cancellation through it.
        /// </summary>
        void ImportPresentation(BackgroundWorker backgroundWorker);
        int GetImportedPresentationCount();
        IEnumerable<IRVPresentation> GetImportedPresentations();
        IEnumerable<string> GetImportedPresentationPaths();
        #endregion
    }
}
