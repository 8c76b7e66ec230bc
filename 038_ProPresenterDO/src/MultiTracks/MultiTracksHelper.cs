/*
 * Extension methods that fetch a song through an IMultiTracksConsumer and import the resulting
 * presentation into a chosen library and playlist. Both Import overloads pass a callback to
 * GetImportedSong, and that callback hands the presentation to HandleImportedSong. The overload
 * that takes a base Key is the one reported as using chords. Analytics are published right after
 * GetImportedSong returns, outside the callback, so they are sent whether or not a song ever
 * arrives or imports.
 */
using System;
using Pro.Common.Mathematics;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Chords;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.MultiTracks;

public static class MultiTracksHelper
{
    public static void Import(this IMultiTracksConsumer consumer
                             , MultiTracksSearchResult searchResult
                             , int linesPerSlide
                             , TemplateSlide templateSlide
                             , Vector2<double> documentSize
                             , string presentationName
                             , ILibrary library
                             , IPlaylist<ProPresenterCue> playlist
                             , IApp app
                             , IImportProcessFactory importProcessFactory
                             , Action<ImportedItem, IImportProcess>? completeCallback = null
                             , Action<string>? errorCallback = null)
    {
        consumer.GetImportedSong(searchResult, linesPerSlide, templateSlide, documentSize, presentationName, p =>
        {
            HandleImportedSong(p, library, playlist, importProcessFactory, completeCallback);
        }, errorCallback);

        ReportAnalytics(false, linesPerSlide, app);
    }

    public static void Import(this IMultiTracksConsumer consumer
                             , MultiTracksSearchResult searchResult
                             , Key baseKey
                             , int linesPerSlide
                             , TemplateSlide templateSlide
                             , Vector2<double> documentSize
                             , string presentationName
                             , ILibrary library
                             , IPlaylist<ProPresenterCue> playlist
                             , IApp app
                             , IImportProcessFactory importProcessFactory
                             , Action<ImportedItem, IImportProcess>? completeCallback = null
                             , Action<string>? errorCallback = null)
    {
        consumer.GetImportedSong(searchResult, baseKey, linesPerSlide, templateSlide, documentSize, presentationName, p =>
        {
            HandleImportedSong(p, library, playlist, importProcessFactory, completeCallback);
        }, errorCallback);

        // The Key overload passes true, so this path is recorded as a chords import.
        ReportAnalytics(true, linesPerSlide, app);
    }

    /// <summary>
    /// Passes the app's current ChartPro and SlidePro statuses, along with the chords flag and
    /// lines per slide, to MultiTracksImportEvent.Publish.
    /// </summary>
    private static void ReportAnalytics(bool usingChords,
                                        int linesPerSlide,
                                        IApp app)
    {
        MultiTracksImportEvent.Publish(app.MultiTracksChartProStatus,
                                       app.MultiTracksSlideProStatus,
                                       usingChords,
                                       linesPerSlide);
    }

    /// <summary>
    /// Wraps the presentation in a GeneratedPresentationRequest and runs it through a new import
    /// process aimed at the given library and playlist; the playlist may be null here.
    /// </summary>
    private static void HandleImportedSong(PresentationBase presentation,
                                           ILibrary library,
                                           IPlaylist<ProPresenterCue>? playlist,
                                           IImportProcessFactory importProcessFactory,
                                           Action<ImportedItem, IImportProcess>? completeCallback)
    {
        var request = new GeneratedPresentationRequest(presentation);
        var process = importProcessFactory.Create(request);

        process.SelectedLibrary  = library;
        process.SelectedPlaylist = playlist;

        if(completeCallback is not null)
        {
            // The handler is attached before StartImport, so a completion raised during the start
            // is not missed. It calls completeCallback only when the request's Status is
            // Succeeded; other outcomes end silently.
            process.ImportComplete += p =>
            {
                if(request.Status == ImportStatus.Succeeded)
                    completeCallback(new ImportedPresentation(presentation.Name), p);
            };
        }

        process.StartImport();
    }
}
