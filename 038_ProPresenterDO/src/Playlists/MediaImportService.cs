/*
 * Imports a list of files through an import process and hands the resulting media to a callback in
 * the order the files were given. Requests are built lazily, and each carries its file's position.
 * Completion callbacks collect results into a shared list. When the process reports
 * ImportComplete, the sorted results go to importCallback, and any paths it rejects are reported
 * as an error. Import returns whether the process was cancelled.
 */
using Pro.Common;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using Pro.DO.Storage;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ProPresenter.DO.Playlists
{
    public class MediaImportService : IMediaImportService
    {
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IErrorReporter _errorReporter;

        public MediaImportService(IImportProcessFactory importProcessFactory, IErrorReporter errorReporter)
        {
            _importProcessFactory = importProcessFactory;
            _errorReporter = errorReporter;
        }

        public bool Import(IEnumerable<RelativePath> filenames, bool manageMedia, Func<IReadOnlyList<ImportedMediaFrom>, IReadOnlyList<RelativePath>> importCallback, PlaylistType playlistType)
        {
            var imported = new List<(int, ImportedMediaFrom)>();

            IEnumerable<IImportRequest> requests()
            {
                var next = 0;

                foreach (var file in filenames)
                {
                    // The position is captured per file so that results arriving out of order can
                    // be sorted back. For files a, b, c that finish as c then a, the callback
                    // receives a then c.
                    var position = next++;

                    void Imported(ImportedItem item)
                    {
                        // Only ImportedMedia results are kept, and other kinds of imported item
                        // are dropped.
                        if (item is ImportedMedia media)
                            imported.Add((position, new ImportedMediaFrom(file, media)));
                    }

                    // Smart playlists skip the file existence check. Only Download playlists set a
                    // target folder, and all others pass null.
                    yield return new FileImportRequest(file.FullPath, Imported)
                    {
                        TargetFolder = GetTargetFolder(),
                        ForceManageMedia = manageMedia,
                        ImportIntent = MediaImportIntent.NewOccurrence,
                        SkipFileExistCheck = playlistType == PlaylistType.Smart,
                    };
                }
            }

            void IfImported(IImportProcess process)
            {
                // If nothing was imported, the callback is never invoked.
                if (imported.Count == 0)
                    return;

                try
                {
                    var rejected = importCallback(
                        [..
                            imported
                                .OrderBy(entry => entry.Item1)
                                .Select(entry => entry.Item2)
                        ]
                    );

                    if (rejected.Count > 0)
                        ReportError(() => _errorReporter.Error("Could not add these files to the playlist: {0}", string.Join(", ", rejected.Select(file => file.FullPath))));
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    ReportError(() => _errorReporter.Error(ex, "Could not add the imported media to the playlist."));
                }
            }

            // Wraps the error reporter so that a failure while reporting is only logged and does
            // not escape the completion handler.
            static void ReportError(Action reportError)
            {
                try
                {
                    reportError();
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }
            }

            string GetTargetFolder()
            {
                switch (playlistType)
                {
                    case PlaylistType.Download:
                        return CommonPaths.MediaDownload;
                }

                return null;
            }

            // The handler is attached before StartImport so that the completion event is not
            // missed.
            var import = _importProcessFactory.Create(requests());

            import.ImportComplete += IfImported;

            import.StartImport();

            return import.WasCancelled;
        }
    }
}
