/*
 * Reads and writes the folder paths kept for a themes root, with each path given as a list of
 * strings.
 */
using System.Collections.Generic;

namespace ProPresenter.DO.Themes;

public interface ILocalThemeFoldersStore
{
	IReadOnlyList<IReadOnlyList<string>> GetFolderPaths(string themesRoot);
	void SetFolderPaths(string themesRoot, IEnumerable<IReadOnlyList<string>> paths);
}
