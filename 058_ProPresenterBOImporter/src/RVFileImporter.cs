namespace ProPresenter.BO.Importer
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;

    using ProPresenter.BO.Common;
    using ProPresenter.BO.Importer.FileImporters;
    using ProPresenter.BO.Importer.Interfaces;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;

    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.DO.Serialization;

    #endregion

    /// <summary>
    /// Import steps shared by the importers and the import dialog (written from their calls: the file that held
    /// it is missing). An instance imports a list of files: each goes to the importer plugin that can read it.
    /// </summary>
    public class RVFileImporter
    {
        private readonly RVImportExportMode _importMode;
        private readonly List<string> _delimiterString;
        private readonly bool _insertBlanks;
        private readonly List<string> _importedPresentations = new List<string>();

        /// <summary>Raised when ImportPresentation has handled every file.</summary>
        public event EventHandler OnImportComplete;

        /// <summary>The presentation parameters the plugins build the slides with (set by UI callers).</summary>
        public RVPresentationParameters PresentationParams { get; set; }

        public RVFileImporter(RVImportExportMode importMode, List<string> delimiterString, bool insertBlanks = false)
        {
            _importMode = importMode;
            _delimiterString = delimiterString ?? new List<string>();
            _insertBlanks = insertBlanks;
        }

        /// <summary>
        /// True when the file's text is a song-select song (its last block carries the song number).
        /// </summary>
        public static bool IsRALVAVIAFile(string filePath, List<string> delimiterString)
        {
            IRVFileImporter plugin = new RVSongSelectImporterPlugin(RVImportExportMode.SongSelect, delimiterString, false, null);
            plugin.FilePath = filePath;
            plugin.PresentationText = RVFileImporterHelper.GetPresentationText(filePath);
            return plugin.CanImport();
        }

        public static void AddRALVAVIAReportingInfo(IRVPresentation PresentationObject, bool isText = false)
        {
            AddRALVAVIAReportingInfo(new[] { PresentationObject }, isText);
        }

        /// <summary>Builds the files' presentations without adding them to the library.</summary>
        public IEnumerable<IRVPresentation> GetPresentation(List<string> files)
        {
            List<IRVPresentation> presentations = new List<IRVPresentation>();
            foreach (string file in files)
            {
                IRVFileImporter plugin = GetPlugin(file, null);
                if (plugin != null)
                {
                    presentations.AddRange(plugin.GetImportedPresentations());
                }
            }
            return presentations;
        }

        /// <summary>Imports the files into the library, then raises OnImportComplete.</summary>
        public void ImportPresentation(List<string> files)
        {
            RVPresentationLibraryHandler libraryHandler = new RVPresentationLibraryHandler();
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            foreach (string file in files ?? new List<string>())
            {
                IRVFileImporter plugin = GetPlugin(file, libraryHandler);
                if (plugin == null)
                {
                    continue;
                }
                plugin.ImportPresentation(worker);
                foreach (string path in plugin.GetImportedPresentationPaths())
                {
                    if (!_importedPresentations.Contains(path))
                    {
                        _importedPresentations.Add(path);
                    }
                }
            }
            OnImportComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The paths of the presentations ImportPresentation added.</summary>
        public List<string> GetImportedPresentations()
        {
            return _importedPresentations;
        }

        /// <summary>
        /// The plugin for the file: the program's own presentation or bundle, a .usr file, a song-select song, a media-info string, else plain text.
        /// </summary>
        private IRVFileImporter GetPlugin(string file, RVPresentationLibraryHandler libraryHandler)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return null;
            }
            string text = RVFileImporterHelper.GetPresentationText(file);
            // Made one at a time: the media-info importer builds a text box, which wants the UI thread.
            Func<IRVFileImporter>[] plugins =
            {
                () => new RVProFormatImporterPlugin(RVImportExportMode.ProFormat, _delimiterString, _insertBlanks, libraryHandler),
                () => new RVUsrFileImporterPlugin(RVImportExportMode.UsrFormat, _delimiterString, _insertBlanks, libraryHandler),
                () => new RVSongSelectImporterPlugin(RVImportExportMode.SongSelect, _delimiterString, _insertBlanks, libraryHandler),
                () => new RVMediaShoutImporterPlugin(RVImportExportMode.MediaInfoString, _delimiterString, _insertBlanks, libraryHandler),
                () => new RVPlainTextFileImporterPlugin(_importMode, _delimiterString, _insertBlanks, libraryHandler)
            };
            foreach (Func<IRVFileImporter> makePlugin in plugins)
            {
                IRVFileImporter plugin = makePlugin();
                plugin.FilePath = file;
                plugin.PresentationName = Path.GetFileNameWithoutExtension(file);
                plugin.PresentationText = text;
                plugin.PresentationParams = PresentationParams;
                if (plugin.CanImport())
                {
                    return plugin;
                }
            }
            return null;
        }

        /// <summary>
        /// Records each imported song that carries a RALVAVIA song number in the RALVAVIA report and saves it.
        /// </summary>
        public static void AddRALVAVIAReportingInfo(IEnumerable<IRVPresentation> PresentationObject, bool isText = false)
        {
            RVCCLIReport report = RVCCLIReport.GetInstance();
            if (report.ReportData == null)
            {
                report.ReportData = new DataTable("RALVAVIAReport");
                report.ReportData.Columns.Add("SongNumber", typeof(string));
                report.ReportData.Columns.Add("Title", typeof(string));
                report.ReportData.Columns.Add("Author", typeof(string));
                report.ReportData.Columns.Add("Publisher", typeof(string));
                report.ReportData.Columns.Add("Year", typeof(string));
                report.ReportData.Columns.Add("ImportedAsText", typeof(bool));
                report.ReportData.Columns.Add("Date", typeof(DateTime));
            }
            bool added = false;
            foreach (IRVPresentation item in PresentationObject)
            {
                RVPresentation presentation = item as RVPresentation;
                if (presentation == null || string.IsNullOrEmpty(presentation.RALVAVIANo))
                {
                    continue;
                }
                report.ReportData.Rows.Add(presentation.RALVAVIANo, presentation.Title, presentation.Author,
                                           presentation.Publisher, presentation.Year, isText, DateTime.Now);
                added = true;
            }
            if (added)
            {
                report.SaveData();
            }
        }
    }
}
