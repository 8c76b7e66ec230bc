/*
 * Holds the media an import created, whether its asset is managed, and a model-applied task that
 * defaults to an already completed task when none is given.
 */
using System.Threading.Tasks;

using ProPresenter.DO.Media;

namespace ProPresenter.DO.Import.Results;

public sealed partial class MediaManagementFileImportResult : IImportResult
{
	public MediaManagementFileImportResult(FileMediaBase createdMedia, bool assetIsManaged = false, Task modelApplied = null)
	{
		CreatedMedia = createdMedia;
		AssetIsManaged = assetIsManaged;
		ModelApplied = modelApplied ?? Task.CompletedTask;
	}

	public FileMediaBase CreatedMedia { get; }
	public bool AssetIsManaged { get; }
	public Task ModelApplied { get; }
}
