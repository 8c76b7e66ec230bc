/*
 * Holds process-wide hooks that the rest of the import code calls at fixed points: start,
 * completion, per-document option handling and adding cues to a playlist. Hooks live in static
 * fields, so one registration serves every import in the application. Four setters accept only one
 * registration and throw on a second. When a hook is missing, each entry point falls back to a
 * no-op or a default answer.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Import
{
    public static class ImportPrompt
    {
        public delegate void ImportStartedDelegate(ImportProcess process);

        public delegate void ImportCompletedDelegate(IImportProcess process);

        /// <summary>
        /// The hook sets importRemaining and abort through out parameters; singleImport is the
        /// callback it may invoke for an individual DocumentOptions.
        /// </summary>
        public delegate void HandleOptionsDelegate(ImportProcess process, DocumentOptions[] options, Action<DocumentOptions> singleImport, out bool importRemaining, out bool abort);

        public delegate void AddToSelectedPlaylistDelegate(DocumentCue documentCue);

        public delegate void AddToPlaylistDelegate(DocumentCue documentCue, IPlaylist<ProPresenterCue> playlist);

        public delegate LibraryAndPlaylist SelectLibraryAndPlaylistDelegate(IImportProcess process);

        private static ImportStartedDelegate _importStarted;
        private static ImportCompletedDelegate _importCompleted;
        private static HandleOptionsDelegate _handleOptions;
        private static AddToSelectedPlaylistDelegate _addToSelectedPlaylist;
        private static AddToPlaylistDelegate _addToPlaylist;

        /// <summary>
        /// Registration is one-shot: a second call throws InvalidOperationException, even when it
        /// passes null or the same delegate.
        /// </summary>
        public static void SetImportStarted(ImportStartedDelegate importStarted)
        {
            if (_importStarted != null)
                throw new InvalidOperationException();
            _importStarted = importStarted;
        }

        public static void SetImportCompleted(ImportCompletedDelegate importCompleted)
        {
            if (_importCompleted != null)
                throw new InvalidOperationException();
            _importCompleted = importCompleted;
        }

        public static void SetHandleOptions(HandleOptionsDelegate handleOptions)
        {
            if (_handleOptions != null)
                throw new InvalidOperationException();
            _handleOptions = handleOptions;
        }

        public static void SetAddToSelectedPlaylist(AddToSelectedPlaylistDelegate addToSelectedPlaylist)
        {
            if (_addToSelectedPlaylist != null)
                throw new InvalidOperationException();
            _addToSelectedPlaylist = addToSelectedPlaylist;
        }

        /// <summary>
        /// Unlike the other setters, this one overwrites any earlier delegate without throwing.
        /// </summary>
        public static void SetAddToPlaylist(AddToPlaylistDelegate addToPlaylist)
        {
            _addToPlaylist = addToPlaylist;
        }

        internal static void ImportStarted(ImportProcess process)
        {
            // Does nothing if no hook was registered.
            _importStarted?.Invoke(process);
        }

        internal static void ImportCompleted(ImportProcess process)
        {
            _importCompleted?.Invoke(process);
        }

        /// <summary>
        /// With no registered hook, the defaults are importRemaining = true and abort = false, so
        /// every remaining document is imported without asking.
        /// </summary>
        public static void HandleOptions(ImportProcess process, DocumentOptions[] options, Action<DocumentOptions> singleImport, out bool importRemaining, out bool abort)
        {
            if (_handleOptions == null)
            {
                importRemaining = true;
                abort = false;

                return;
            }

            _handleOptions(process, options, singleImport, out importRemaining, out abort);
        }

        public static void AddToPlaylist(DocumentCue documentCue, IPlaylist<ProPresenterCue> playlist)
        {
            _addToPlaylist?.Invoke(documentCue, playlist);
        }
    }

    /// <summary>
    /// Pairs a library with one of its playlists.
    /// </summary>
    public record LibraryAndPlaylist(ILibrary Library, IPlaylist<ProPresenterCue> Playlist);
}
