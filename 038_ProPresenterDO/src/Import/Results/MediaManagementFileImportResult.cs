using Pro.Common.Dispatcher;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Results;
public sealed partial class MediaManagementFileImportResult : IImportResult
{
	public MediaManagementFileImportResult(FileMediaBase createdMedia, bool assetIsManaged = false, Task? modelApplied = null)
	{
		CreatedMedia = createdMedia;
		AssetIsManaged = assetIsManaged;
		// A null modelApplied becomes a completed task, so ModelApplied is never null.
		ModelApplied = modelApplied ?? Task.CompletedTask;
	}

	public FileMediaBase CreatedMedia { get; }

	public bool AssetIsManaged { get; }

	public Task ModelApplied { get; }

	/// <summary>
	/// The media is already in place when the result is made; completing waits until its model
	/// has been applied.
	/// </summary>
	public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher) => ModelApplied;
}
