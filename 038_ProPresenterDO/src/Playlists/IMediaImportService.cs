/*
 * Imports relative media paths for a playlist type and returns a bool, letting a caller-supplied
 * callback turn the ImportedMediaFrom list into relative paths.
 */
using System;
using System.Collections.Generic;

using Pro.DO.Storage;

namespace ProPresenter.DO.Playlists
{
	public interface IMediaImportService
	{
		bool Import(IEnumerable<RelativePath> filenames,
			bool manageMedia,
			Func<IReadOnlyList<ImportedMediaFrom>, IReadOnlyList<RelativePath>> importCallback,
			PlaylistType playlistType);
	}
}
