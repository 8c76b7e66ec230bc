/*
 * Accepts file import requests for media files and, for each one, works out the folder the media
 * belongs in. It reports a media result without copying anything itself. HandleAsync does the same
 * work synchronously and then returns a completed task. Each request is reported through
 * handlingComplete, either as a media result or, after an exception, as Unknown with no result.
 */
using System;
using System.IO;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using static ProPresenter.DO.Settings.Advanced;

using ProCore = ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers;

internal class MediaHandler : IRequestHandler
{
	/// <summary>
	/// Only a FileImportRequest whose name passes IsMediaFile is claimed, and the cast in Handle
	/// depends on this check.
	/// </summary>
	public bool CanHandle(IImportRequest request) => request is FileImportRequest fileRequest && fileRequest.Filename.IsMediaFile();

	public System.Threading.Tasks.ValueTask HandleAsync(ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
	{
		Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
		return System.Threading.Tasks.ValueTask.CompletedTask;
	}

	public void Handle(ImportProcess process, ProCore.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
	{
		foreach (var request in requests)
		{
			var fileImport = (FileImportRequest)request;

			try
			{
				// Cancellation returns at once, so any later requests in the array get no
				// completion call.
				if (process.ImportCanceled)
					return;

				updateStatus(request, ImportStatus.Importing);

				// An explicit TargetFolder wins. Otherwise the folder is the media assets path
				// when media is managed automatically, or else the file's own directory, so
				// C:\Songs\a.mp4 gives C:\Songs.
				var targetFolder = fileImport.TargetFolder ?? (Settings.Advanced.Settings.ManageMediaAutomatically ? CommonPaths.MediaAssets : Path.GetDirectoryName(fileImport.FullName))!;

				targetFolder.ThrowWhenNull(nameof(targetFolder));

				handlingComplete(request, RequestHandlerType.Media, new FileImportResult(fileImport.FullName, targetFolder, null, true));
			}
			catch (Exception ex)
			{
				Log.Error(ex);

				handlingComplete(request, RequestHandlerType.Unknown, null);
			}
		}
	}
}
