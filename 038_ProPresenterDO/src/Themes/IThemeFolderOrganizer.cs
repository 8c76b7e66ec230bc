/*
 * Manages the folder tree behind the theme picker. It rebuilds its projection, creates, keeps,
 * renames and deletes folders, checks names, and moves or copies items. Changing calls return a
 * list of strings, the same shape KeepFolder takes as a path, and only delete and transfer accept
 * cancellation.
 */
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Themes;

public interface IThemeFolderOrganizer : INotifyPropertyChanged
{
	ThemeContainer PickerTree { get; }
	ThemeContainer RefreshProjection();
	IReadOnlyList<string> CreateFolder(ThemeContainer parent, string rawName);
	void KeepFolder(IReadOnlyList<string> folderPath);
	bool IsNameTaken(ThemeContainer folder, string name);
	Task<IReadOnlyList<string>> RenameFolderAsync(ThemeContainer folder, string newName);
	Task<IReadOnlyList<string>> DeleteFolderAsync(ThemeContainer folder, CancellationToken cancellationToken = default);
	Task<IReadOnlyList<string>> TransferAsync(ThemeContainer item, ThemeContainer destination, ThemeTransfer transfer, CancellationToken cancellationToken = default);
}
