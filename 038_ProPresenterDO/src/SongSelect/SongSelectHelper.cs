/*
 * Imports one search result by fetching the song's details, building an in-memory import request
 * from its lyrics and metadata, and starting an import process from the given factory. All of this
 * runs in a continuation of the fetch; a null result logs a warning and shows an alert instead.
 */
using System;
using System.Linq;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Presentation;
using Pro.Common.Background;
using Pro.Common.Logging;
using Pro.Common.Strings;
using Pro.Localization;

namespace ProPresenter.DO.SongSelect {
    public static class SongSelectHelper {
        public static void Import(this ISongSelectConsumer consumer, IImportProcessFactory importProcessFactory, SongSelectSearchResult result,
            Action<ImportedItem, IImportProcess> completeCallback = null) {
            // Captured on the calling thread so the continuation can show the alert through that
            // thread's dispatcher.
            var dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            
            consumer.GetSongDetailsAsync(result.SongNumber)
                .ContinueWith(getLyricsResult => {
                    var songInfo = getLyricsResult.Result;
                    if (songInfo != null) {
                        // Each part becomes its label in parentheses, a line break and its text,
                        // with two line breaks between parts; e.g. "Chorus"/"B" then "Verse"/"C"
                        // yields (Chorus), B, an empty line, (Verse), C.
                        var lyricsText = string.Join(LineBreaks.NewLine + LineBreaks.NewLine, songInfo.Lyrics.Select(part => $"({part.PartLabel}){LineBreaks.NewLine}{part.LyricText}"));
                        var request = new MemoryImportRequest(songInfo.Title, lyricsText, null, new RALVAVIAData {
                            Title = songInfo.Title,
                            Display = true,
                            Author = songInfo.Author,
                            Copyright = songInfo.Copyright,
                            Publisher = songInfo.Publisher,
                            SongNumber = songInfo.SongId.ToString()
                        }, null, ImportSource.SongSelect);
                        var importProcess = importProcessFactory.Create(request);
                        if (completeCallback != null) {
                            // Set before StartImport so it is already attached when the import
                            // runs; the wrapper also hands the caller the process.
                            request.CompleteCallback = imported => completeCallback(imported, importProcess);
                        }
                        importProcess.StartImport();
                    } else {
                        Log.Warning("[{0}] Importing a song failed.", nameof(SongSelectHelper));
                        dispatcher.Invoke(() => Pro.UI.DialogService.MessageDialogService.ShowAlert(LocalizedStrings.Get("PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title")));
                    }
                })
                .ExecuteAsync();
        }
    }
}
