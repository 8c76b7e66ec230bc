/*
 * Imports the members of a legacy presentation bundle through the workspace service, optionally
 * first asking the user how to treat members whose names match existing presentations. The answers
 * become member choices that select a choice-aware import call. Each returned document is
 * registered as expected with the import process, has its media counts logged and recorded, and is
 * projected as a new document or as a replacement. Imported documents and reused existing members
 * are then merged into one reported list. That list feeds ImportedPresentations and, for file
 * requests, playlist insertion and the completion callback on the UI dispatcher.
 */
namespace ProPresenter.DO.Import.Results;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cues;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.CoreApplication.Workspace;
using Pro.Entity.Persistence;
using Playlists;
using ProPresenter.DO.Import.Requests;

/// <summary>
/// Imports the members of a legacy presentation bundle and projects the imported documents.
/// </summary>
public sealed class CorePresentationBundleImportResult(
	string sourcePath,
	string destinationPath,
	ICloudWorkspaceService workspaceService,
	ICorePresentationImportProjector projector,
	ulong generation,
	Guid operationId,
	SameNamePresentationQuestions? sameNameQuestions = null) : IImportResult
{
	/// <summary>
	/// Assigned only after every document has been projected, so it stays empty if the import is
	/// cancelled or throws earlier.
	/// </summary>
	public IReadOnlyList<ImportedPresentation> ImportedPresentations { get; private set; } = [];

	public async Task CompleteImportAsync(
		IImportProcess process,
		IImportRequest request,
		string name,
		IUiDispatcher dispatcher)
	{
		var memberChoices = await AskAboutSameNameMembersAsync(process).ConfigureAwait(true);
		// A null result means the user cancelled. An empty list is a different case and leads to
		// the plain bundle import below.
		if (memberChoices is null)
		{
			if (request is FileImportRequest cancelledBundleRequest)
			{
				// The playlist flag is cleared on the request before the process is cancelled and
				// the cancellation exception is thrown.
				cancelledBundleRequest.ShouldAddItemToPlaylist = false;
			}
			process.CancelImport();
			throw new OperationCanceledException();
		}

		IReadOnlyList<UsedExistingLegacyBundleMember> usedExisting = Array.Empty<UsedExistingLegacyBundleMember>();
		IReadOnlyList<ImportedLegacyBundleDocument> imported;
		// The plain bundle import is taken when there is no question asker, no conflicts, or no
		// answer produced a choice. Nothing is reused on this path, so usedExisting stays empty.
		if (memberChoices.Count == 0)
		{
			imported = await workspaceService.ImportLegacyBundleAsync(
				sourcePath,
				destinationPath,
				generation,
				operationId,
				preserveDocumentIdentity: true).ConfigureAwait(true);
		}
		else
		{
			try
			{
				var replaced = await workspaceService.ImportLegacyPresentationBundleAsync(
					sourcePath,
					destinationPath,
					generation,
					operationId,
					memberChoices,
					preserveDocumentIdentity: true).ConfigureAwait(true);
				imported = replaced.Documents;
				usedExisting = replaced.UsedExisting;
			}
			catch (PresentationOverwriteFailedException ex)
			{
				Log.Error(ex);
				// An overwrite failure is rewrapped with the bundle's file name without its
				// extension, e.g. "/in/Sunday.bundle" gives "Sunday".
				throw new SameNamePresentationOverwriteFailedException(Path.GetFileNameWithoutExtension(sourcePath), ex);
			}
		}
		// A separate first pass registers every document id before the first projection call runs.
		foreach (var document in imported)
		{
			process.ExpectImportedDocument(document.DocumentId);
		}
		foreach (var document in imported)
		{
			CoreImportMediaLog.LogImportedMedia(
				DocumentType.Presentation,
				document.LogicalPath,
				document.ImportedMediaCount,
				document.UnresolvedMediaCount);
			process.RecordUnresolvedMediaImport(document.LogicalPath, document.UnresolvedMediaCount);
			// The workspace's ReplacedDocumentId decides the path: replacement projection receives
			// both the old and the new id, while plain projection receives only the new one.
			if (document.ReplacedDocumentId is { } replacedDocumentId)
			{
				await projector.ProjectReplacementAsync(
					replacedDocumentId,
					document.DocumentId,
					document.LogicalPath,
					document.Generation,
					document.DurableVersionVector).ConfigureAwait(true);
			}
			else
			{
				await projector.ProjectAsync(
					document.DocumentId,
					document.LogicalPath,
					document.Generation,
					document.DurableVersionVector).ConfigureAwait(true);
			}
		}

		// Imported documents come first with AvoidDuplicate false, followed by reused members with
		// AvoidDuplicate true. Names are the last segment of the logical path, e.g.
		// "Songs/Grace.pro" gives "Grace.pro".
		var reported = imported
			.Select(document => (Name: Path.GetFileName(document.LogicalPath), document.DocumentId, AvoidDuplicate: false))
			.Concat(usedExisting.Select(member => (Name: Path.GetFileName(member.LogicalPath), member.DocumentId, AvoidDuplicate: true)))
			.ToArray();
		ImportedPresentations = [.. reported.Select(presentation => new ImportedPresentation(presentation.Name))];

		if (request is not FileImportRequest fileRequest)
		{
			return;
		}

		// The callback and playlist flag are captured and then cleared on the request, so from
		// here on only the dispatched action below uses them.
		var completeCallback = fileRequest.CompleteCallback;
		var shouldAddToPlaylist = fileRequest.ShouldAddItemToPlaylist;
		fileRequest.CompleteCallback = null;
		fileRequest.ShouldAddItemToPlaylist = false;
		dispatcher.Invoke(() =>
		{
			foreach (var presentation in reported)
			{
				var item = new ImportedPresentation(presentation.Name);
				if (shouldAddToPlaylist && process.SelectedPlaylist is { } playlist)
				{
					var library = process.SelectedLibrary;
					// The library item is matched by a case-insensitive name. No match, or no
					// selected library, throws InvalidOperationException inside the dispatched
					// action.
					var libraryItem = library?.FirstOrDefault(cue =>
						string.Equals(cue.Name, item.Name, StringComparison.OrdinalIgnoreCase))
						?? throw new InvalidOperationException($"Projected presentation '{item.Name}' was not registered in the selected library.");
					// Imported presentations are always added. A reused member is added only when
					// no document cue in the playlist already points at its document id.
					if (!presentation.AvoidDuplicate || !Shows(playlist, presentation.DocumentId))
					{
						ImportPrompt.AddToPlaylist(libraryItem, playlist);
					}
				}
				// The callback runs once per reported presentation, whether or not a playlist was
				// selected.
				completeCallback?.Invoke(item);
			}
		});
	}

	/// <summary>
	/// This is true when any document cue's action descriptor ID equals the id. Cues with no
	/// document action never match.
	/// </summary>
	private static bool Shows(IEnumerable<ProPresenter.DO.Cues.ProPresenterCue> playlist, Guid documentId) =>
		playlist.OfType<IDocumentCue>().Any(item => item.DocumentAction?.Descriptor.ID == documentId);

	/// <summary>
	/// Asks how to handle bundle members whose names match existing presentations. Returns
	/// null when the import is cancelled.
	/// </summary>
	private async Task<IReadOnlyList<LegacyBundleMemberChoice>?> AskAboutSameNameMembersAsync(IImportProcess process)
	{
		// Without a question asker, the conflict lookup is skipped and the empty list selects the
		// plain bundle import.
		if (sameNameQuestions is null)
		{
			return [];
		}

		IReadOnlyList<LegacyBundleNameConflict> conflicts;
		try
		{
			conflicts = await workspaceService
				.FindLegacyBundleNameConflictsAsync(sourcePath, destinationPath)
				.ConfigureAwait(true);
		}
		catch (Exception ex)
		{
			// Treat inability to inspect the destination as "no matching members".
			Log.Warning("Could not look for same-name presentations in {0}; importing them as new versions: {1}", sourcePath, ex);
			conflicts = [];
		}
		// The destination's last path segment is shown to the user in every question.
		var containerName = LogicalPath.GetFileName(destinationPath);

		List<LegacyBundleMemberChoice> choices = new(conflicts.Count);
		foreach (var conflict in conflicts)
		{
			// Cancellation is checked before each question and once more after the loop, so
			// cancelling at any point returns null.
			if (process.ImportCanceled)
			{
				return null;
			}

			var choice = sameNameQuestions.Ask(conflict.Name, containerName);
			if (choice is SameNamePresentationChoice.Cancel)
			{
				return null;
			}

			// Answers other than Overwrite, UseExisting or Cancel add no choice for that member.
			var kind = choice switch
			{
				SameNamePresentationChoice.Overwrite => LegacyBundleMemberChoiceKind.Overwrite,
				SameNamePresentationChoice.UseExisting => LegacyBundleMemberChoiceKind.UseExisting,
				_ => default(LegacyBundleMemberChoiceKind?),
			};
			if (kind is { } selected)
			{
				choices.Add(new LegacyBundleMemberChoice(conflict.MemberKey, selected, conflict.ExistingDocumentId));
			}
		}

		return process.ImportCanceled ? null : choices;
	}
}
