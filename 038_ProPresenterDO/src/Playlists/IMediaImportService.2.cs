/*
 * Imports media from relative file paths for a playlist type, reporting each import through a
 * callback, and separately imports existing FileMediaBase objects asynchronously.
 */
using Pro.DO.Storage;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.DO.Playlists;

public interface IMediaImportService {

	void Import(IEnumerable<RelativePath> filenames, bool manageMedia, Action<ImportedMedia> importCallback, PlaylistType playlistType);

	Task ImportExistingMediaAsync(IReadOnlyCollection<FileMediaBase> media);
}
