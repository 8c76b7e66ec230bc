/*
 * Import result holding a media object passed in at construction and exposing it through
 * CreatedMedia.
 */
namespace ProPresenter.DO.Import.Results;

using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using Pro.Common.Dispatcher;

public sealed partial class MediaManagementFileImportResult : IImportResult
{
	private ProPresenter.DO.Media.FileMediaBase _createdMedia;

	public MediaManagementFileImportResult(ProPresenter.DO.Media.FileMediaBase createdMedia)
	{
		_createdMedia = createdMedia;
	}

	public ProPresenter.DO.Media.FileMediaBase CreatedMedia => _createdMedia;
}
