/*
 * Builds the child import request for one file extracted from a bundle, carrying over the playlist
 * data, the document id and the bundle request as parent.
 */
namespace ProPresenter.DO.Import.Handlers;

using System.IO;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenter.DO.Import.Requests;

public static class BundleImportHelper
{
	public static FileImportRequest CreateImportRequest(FileImportRequest request, string fileName)
	{
		var isMedia = FilenameExtensions.IsMediaFile(fileName) || FilenameExtensions.IsPDFFile(fileName);
		// Media and PDF files target the media assets folder, a file named exactly "data" is
		// flagged as a playlist, and media files from a document bundle get no completion
		// callback.
		return new FileImportRequest(fileName)
		{
			TargetFolder = isMedia ? CommonPaths.MediaAssets : null,
			IsPlaylist = Path.GetFileName(fileName) == "data",
			ForceManageMedia = true,
			ImportIntent = MediaImportIntent.NewOccurrence,
			CompleteCallback = request.FullName.IsDocumentBundleFile() && FilenameExtensions.IsMediaFile(fileName) ? null : request.CompleteCallback,
			PlaylistImportData = request.PlaylistImportData,
			ParentRequest = request,
			DocumentId = request.DocumentId,
		};
	}
}
