/*
 * Dialogs ask where imported content goes: a library and an optional playlist, or, for PowerPoint,
 * also a slide size given as a two-component double vector.
 */
using Pro.Common.Mathematics;

namespace ProPresenter.DO.Import.Results;

    public interface IImportLocationSelectionDialogService
    {
        ILibraryAndPlaylistDestinationSelection ShowImportLocationSelectionDialog(IImportProcess importProcess);
        IPowerpointDestinationSelection ShowImportPowerpointSelectionDialog(IImportProcess importProcess);
    }

    public interface ILibraryAndPlaylistDestinationSelection
    {
        /// <summary>
        /// Can be null only when IsCancel is true, per the nullability attribute on IsCancel;
        /// Playlist may be null even when the picker was not cancelled.
        /// </summary>
        ProPresenter.DO.Librarian.ILibrary? Library { get; }

        /// <summary>
        /// The chosen playlist.
        /// </summary>
        ProPresenter.DO.Playlists.IPlaylist<ProPresenter.DO.Cues.ProPresenterCue>? Playlist { get; }

        /// <summary>
        /// True when the user cancelled the picker.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.MemberNotNullWhen(false, nameof(Library))]
        bool IsCancel { [System.Diagnostics.CodeAnalysis.MemberNotNullWhen(false, nameof(Library))] get; }
    }

    public interface IPowerpointDestinationSelection : ILibraryAndPlaylistDestinationSelection
    {
        Vector2<double> Size { get; }
    }
