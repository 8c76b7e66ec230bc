/*
 * Imports a batch of files as media through an import process and hands the results to a
 * caller-supplied callback in the order the files were given. Each file becomes a
 * FileImportRequest that records its position. Each ImportedMedia result is stored with that
 * position and sorted when the process reports completion. The sorted list is passed to
 * importCallback, and any paths it returns are reported as errors. Errors from the callback, or
 * from showing the error, are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.ErrorReporting;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.Parsing;
using Pro.Common.Utility;
using Pro.Data.Entities.Contracts.Write;
using Pro.Data.Entities.Write;
using Pro.DO.Exceptions;
using Pro.DO.Import;
using Pro.DO.Storage;
using ProPresenter.DO.Application;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using MediaItem = ProPresenter.DO.Media.MediaItem;
using Rectangle = System.Drawing.Rectangle;

namespace ProPresenter.DO.Playlists;

public class MediaImportService : IMediaImportService
{
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly IErrorReporter _errorReporter;

    public MediaImportService(IImportProcessFactory importProcessFactory, IErrorReporter errorReporter)
    {
        _importProcessFactory = importProcessFactory;
        _errorReporter = errorReporter;
    }

    /// <summary>
    /// Returns process.WasCancelled as read right after StartImport returns; media reaches the
    /// caller only through HandleImportCompleted.
    /// </summary>
    public bool Import(
        IEnumerable<RelativePath> filenames,
        bool manageMedia,
        Func<IReadOnlyList<ImportedMediaFrom>, IReadOnlyList<RelativePath>> importCallback,
        PlaylistType playlistType)
    {
        var imported = new List<(int order, ImportedMediaFrom media)>();
        // WrapMediaTags is an iterator, so requests are built, and filenames enumerated, only when
        // the process enumerates them.
        var process = _importProcessFactory.Create(WrapMediaTags(), true);

        // Subscribed before StartImport so that a completion raised during that call is not
        // missed.
        process.ImportComplete += HandleImportCompleted;
        process.StartImport();

        return process.WasCancelled;

        void HandleImportCompleted(IImportProcess importProcess)
        {
            // If nothing was imported, do nothing.
            if(imported.Count == 0)
                return;

            try
            {
                // Sort by original selection order so the resulting media items land in
                // the playlist in the same sequence the user picked, regardless of how
                // the parallel import jobs finished.
                var orderedMedia = imported
                    .OrderBy(entry => entry.order)
                    .Select(entry => entry.media)
                    .ToList();

                // Hand the imported media to the caller, which adds it to the playlist.
                var rejected = importCallback(orderedMedia);
                // The returned paths are joined into one message; two rejected files give "Could
                // not add these files to the playlist: a, b".
                if(rejected.Count > 0)
                    ReportError(() => _errorReporter.Error("Could not add these files to the playlist: {0}",
                        string.Join(", ", rejected.Select(file => file.FullPath))));
            }
            catch(Exception e)
            {
                // Logged first, so the failure is kept even if showing the error dialog throws as
                // well.
                Log.Error(e);
                ReportError(() => _errorReporter.Error(e, "Could not add the imported media to the playlist."));
            }
        }

        IEnumerable<IImportRequest> WrapMediaTags()
        {
            var next = 0;
            foreach(var file in filenames)
            {
                // Captured once per file, so each request's lambda keeps its own index: the third
                // file is stored with 2 even if its import finishes first.
                var position = next++;
                yield return new FileImportRequest(file.FullPath, item =>
                {
                    if(item is ImportedMedia vm) // only handle media that gets imported
                        imported.Add((position, new ImportedMediaFrom(file, vm)));
                })
                {
                    // Download playlists import into the media download folder while other types
                    // pass null; smart playlists also skip the file-exists check.
                    TargetFolder = GetTargetFolder(),
                    ForceManageMedia = manageMedia,
                    ImportIntent = MediaImportIntent.NewOccurrence,
                    SkipFileExistCheck = playlistType == PlaylistType.Smart
                };
            }
        }

        string GetTargetFolder()
        {
            return playlistType switch
            {
                PlaylistType.Download => CommonPaths.MediaDownload,
                _ => null
            };
        }
    }

    internal static void ReportError(Action reportError)
    {
        // Errors cascade into several dialogs. Ignore any errors that result from those dialogs being set off
        // after this is caught.
        try
        {
            // Anything thrown while reporting is logged and goes no further.
            reportError();
        }
        catch(Exception ex)
        {
            Log.Error(ex);
        }
    }
}
