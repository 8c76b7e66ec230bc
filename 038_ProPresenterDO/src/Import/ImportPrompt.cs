/*
 * Holds the host's import callbacks as static delegates. The import process reports start and
 * completion, hands over document options and adds cues to playlists through the static methods
 * here. All but the add-to-playlist callback can be registered only once; an unregistered callback
 * does nothing, or falls back to a default where a result is needed.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using System;
using ProPresenter.DO.Librarian;

namespace ProPresenter.DO.Import;

public static class ImportPrompt
{
    public delegate LibraryAndPlaylist? SelectLibraryAndPlaylistDelegate( IImportProcess process );
    public delegate void AddToPlaylistDelegate( DocumentCue documentCue, IPlaylist<ProPresenterCue> playlist );
    public delegate void AddToSelectedPlaylistDelegate( DocumentCue documentCue );

    private static ImportStartedDelegate? _importStarted;
    private static ImportCompletedDelegate? _importCompleted;
    private static HandleOptionsDelegate? _handleOptions;
    private static AddToSelectedPlaylistDelegate? _addToSelectedPlaylist;
    private static AddToPlaylistDelegate? _addToPlaylist;

    /// <summary>
    /// Each of these setters accepts a single registration for the life of the process. A second
    /// call throws InvalidOperationException, even when it passes the same delegate.
    /// </summary>
    public static void SetImportStarted( ImportStartedDelegate importStarted )
    {
        if ( _importStarted is not null )
        {
            throw new InvalidOperationException();
        }
        _importStarted = importStarted;
    }
    public static void SetImportCompleted( ImportCompletedDelegate importCompleted )
    {
        if ( _importCompleted is not null )
        {
            throw new InvalidOperationException();
        }
        _importCompleted = importCompleted;
    }
    public static void SetHandleOptions( HandleOptionsDelegate handleOptions )
    {
        if ( _handleOptions is not null )
        {
            throw new InvalidOperationException();
        }
        _handleOptions = handleOptions;
    }
    public static void SetAddToSelectedPlaylist( AddToSelectedPlaylistDelegate addToSelectedPlaylist )
    {
        if ( _addToSelectedPlaylist is not null )
        {
            throw new InvalidOperationException();
        }

        _addToSelectedPlaylist = addToSelectedPlaylist;
    }
    /// <summary>
    /// Passing null clears the callback, after which AddToPlaylist does nothing.
    /// </summary>
    public static void SetAddToPlaylist( AddToPlaylistDelegate? addToPlaylist )
    {
        // We allow replacing the value since the implementing WPF project needs to be set on app startup, but DO needs to
        // be loaded
        _addToPlaylist = addToPlaylist;
    }

    /// <summary>
    /// If nothing is registered, these notifications are silently dropped.
    /// </summary>
    internal static void ImportStarted( ImportProcess process ) => _importStarted?.Invoke( process );
    public delegate void ImportStartedDelegate( ImportProcess process );
    internal static void ImportCompleted( ImportProcess process ) => _importCompleted?.Invoke( process );
    public delegate void ImportCompletedDelegate( IImportProcess process );

    public static void HandleOptions( ImportProcess process, DocumentOptions[] options, Action<DocumentOptions> singleImport, out bool importRemaining, out bool abort )
    {
        // The default with no handler is to import every remaining document and not abort.
        if ( _handleOptions is null )
        {
            importRemaining = true;
            abort = false;
            return;
        }

        // The out flags come straight from the handler, and singleImport is passed through
        // unchanged.
        _handleOptions.Invoke( process, options, singleImport, out importRemaining, out abort );
    }
    public delegate void HandleOptionsDelegate( ImportProcess process, DocumentOptions[] options, Action<DocumentOptions> singleImport, out bool importRemaining, out bool abort );

    public static void AddToPlaylist( DocumentCue documentCue, IPlaylist<ProPresenterCue> playlist )
    {
        _addToPlaylist?.Invoke( documentCue, playlist );
    }
}
