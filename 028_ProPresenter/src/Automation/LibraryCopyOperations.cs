/*
 * Registers two automation commands, one that moves a library presentation into another library
 * and one that duplicates it. Each command resolves its targets and returns a preview on dry run.
 * Otherwise it works inside an import scope whose cancellation token replaces the caller's. A move
 * delegates to the library collection, rechecks workspace and membership in a guard callback, then
 * records the returned undo action. A duplicate clones the loaded presentation, stages the copy's
 * media and publishes it into the destination, rolling the staged media back if anything throws.
 */
using Pro.DO;
using Pro.Entity.Persistence;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using System.Text.Json.Serialization;

namespace ProPresenter.Automation {
  /// <summary>Moves and duplicates the documents listed by the library tree.</summary>
  public sealed class LibraryCopyOperations : IAutomationOperations {
    /// <summary>
    /// Used both to require a live workspace and to push undo actions onto the collection's undo
    /// stack.
    /// </summary>
    readonly AutomationChanges _changes;
    readonly AutomationResourceLookup _lookup;
    readonly AutomationPresentationPublisher _publisher;
    readonly IProPresenterResourceService _resources;
    readonly IWorkspacePathProvider _workspacePaths;

    /// <summary>Creates library copy operations.</summary>
    /// <param name="changes">Open collection and undo-recording authority.</param>
    /// <param name="lookup">Document identity lookup.</param>
    /// <param name="publisher">Document metadata authority.</param>
    /// <param name="resources">Library, playlist, and media services.</param>
    /// <param name="workspacePaths">Local attachment and copied-file staging.</param>
    public LibraryCopyOperations(AutomationChanges changes, AutomationResourceLookup lookup, AutomationPresentationPublisher publisher, IProPresenterResourceService resources, IWorkspacePathProvider workspacePaths) {
      _changes = changes;
      _lookup = lookup;
      _publisher = publisher;
      _resources = resources;
      _workspacePaths = workspacePaths;
    }

    /// <inheritdoc />
    public void Register(AutomationOperationRegistry registry) {
      // Every value reported in the preview is computed before the dry-run branch, so a preview
      // and a real move describe the same source, target and name clash.
      registry.AddResult<PresentationMoveArgs>("presentations.move", async (args, context) => {
        var located = _lookup.LocatedPresentation(args.PresentationId);
        var source = located.Item1;
        var cue = located.Item2;
        var target = _lookup.Library(args.LibraryId);
        // Compares object identity, so asking to move a presentation into the library it already
        // lives in is reported as a conflict rather than a no-op.
        if (ReferenceEquals(source, target)) {
          throw new AutomationException("conflict", $"{cue.Name} is already in {target.Name}.");
        }
        var initialRef = AutomationPresentations.PresentationReference(cue);
        var fromRef = AutomationArguments.Ref(source);
        var toRef = AutomationArguments.Ref(target);
        // Captured before the move, because afterwards the destination would always contain the
        // name.
        var nameTaken = target.DoesPresentationExist(cue.Name);
        if (context.DryRun) {
          return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new PresentationMoveResult(initialRef, fromRef, toRef, nameTaken))));
        }
        // The scope is disposed when the handler returns. The copied context carries the scope's
        // token so that work started below is cancelled with the scope.
        using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
        var owned = context with { CancellationToken = scope.CancellationToken };
        var collection = _resources.LibraryCollection;
        // Only an OnConflict of "new_version" enables the new-version behaviour; null, blank or
        // any other text passes false. The guard fails with a conflict if the workspace is gone,
        // if either library left the collection, if the presentation left its source, or if the
        // undo stack is busy recording or replaying.
        var moved = await collection.MoveWithoutPromptAsync(source, target, cue, AutomationArguments.OptionalText(args.OnConflict) == "new_version", () => {
          _changes.RequireWorkspace(owned);
          if (!collection.Contains(source) || !collection.Contains(target) || !source.Contains(cue)) {
            throw new AutomationException("conflict", "The source presentation or destination library changed during the move.");
          }
          if (collection.UndoStack.IsRecording || collection.UndoStack.IsReplaying) {
            throw new AutomationException("conflict", "Another library change is still in progress.");
          }
        }, owned.CancellationToken);
        // The first tuple item is the relocation outcome. A failed relocation is turned into an
        // error whose payload carries the outcome, a suggested name and any invalid-name reason.
        AutomationPresentations.RequireRelocation(moved.Item1, failure => AutomationPayload.Of(new PresentationMoveRelocationFailure(initialRef, fromRef, toRef, nameTaken, failure.Outcome, failure.SuggestedName, failure.InvalidNameReason)));
        // Looks the moved item up again in the target by descriptor ID, so the reference reflects
        // the entry now stored there. It falls back to the original cue when no match is found.
        var reference = AutomationPresentations.PresentationReference(target.FirstOrDefault(item => item.DocumentAction.Descriptor.ID == cue.DocumentAction.Descriptor.ID) ?? cue);
        try {
          // The move has already happened, so cancellation is switched off here. Without this, a
          // late cancel could drop the undo record for a completed change.
          var unreachable = owned with { CancellationToken = CancellationToken.None };
          _changes.RequireWorkspace(unreachable);
          if (moved.Item2 is { } undoAction) {
            _changes.Change(collection.UndoStack, unreachable, undoAction);
          }
        } catch (AutomationException ex) {
          // The rethrown error carries a result with Moved set to true, telling the caller the
          // presentation did move even though undo failed. Moved is omitted from the JSON whenever
          // it is null.
          throw new AutomationException(ex.Code, "The presentation moved, but its undo could not be recorded: " + ex.Message, AutomationPayload.Of(new PresentationMoveResult(reference, fromRef, toRef, nameTaken, true)));
        }
        return AutomationResult.Success(AutomationPayload.Of(new PresentationMoveResult(reference, fromRef, toRef, nameTaken)));
      });
      // A duplicate uses the same dry-run-first pattern and the same import scope as a move.
      registry.AddResult<PresentationDuplicateArgs>("presentations.duplicate", async (args, context) => {
        var located = _lookup.LocatedPresentation(args.PresentationId);
        var source = located.Item1;
        var cue = located.Item2;
        // A missing or blank LibraryId duplicates into the source library.
        var destination = AutomationArguments.OptionalText(args.LibraryId) is null ? source : _lookup.Library(args.LibraryId);
        var name = AutomationArguments.OptionalText(args.Name) ?? cue.Name;
        // The name is validated before the dry-run branch, so an invalid name fails a preview too.
        AutomationPresentations.ValidateFilename(name);
        var sourceRef = AutomationPresentations.PresentationReference(cue);
        var libraryRef = AutomationArguments.Ref(destination);
        if (context.DryRun) {
          return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new PresentationDuplicatePreview(sourceRef, libraryRef, name))));
        }
        using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
        var owned = context with { CancellationToken = scope.CancellationToken };
        using var resident = await _lookup.PresentationTargetAsync(args.PresentationId, owned, false);
        // Only clones that are PresentationBase instances can be published; any other clone result
        // is reported as unavailable.
        if (resident.Presentation.Clone() is not PresentationBase copy) {
          throw new AutomationException("unavailable", "This presentation type cannot be copied into a library.");
        }
        copy.Name = name;
        // Gathers the files referenced by the renamed copy so they can be staged before publishing
        // and rolled back on failure.
        var media = new AutomationCopiedMedia(AutomationCopiedMedia.Files(copy));
        PresentationPublication published;
        try {
          await media.PrepareAsync(() => {
            // Runs as the preparation guard; it fails if the workspace is gone or the destination
            // library was removed from the collection.
            _changes.RequireWorkspace(owned);
            if (!_resources.LibraryCollection.Contains(destination)) {
              throw new AutomationException("conflict", "The destination library was removed during preparation.");
            }
          }, owned.CancellationToken);
          // When publishing stores the copy but a later step errors, the callback wraps that error
          // with the partial title, library, slide count, groups, ID and name so the caller can
          // find the stored copy.
          published = await _publisher.PublishAsync(copy, destination, null, new PresentationPublishRequest(null, false, false), owned, (partial, error) => AutomationPresentationPublisher.PublishedButUnfinished(error, AutomationPayload.Of(new PublishedCopyDetails(partial.Title, AutomationArguments.Ref(partial.Library), null, partial.Slides, partial.Groups, partial.Id, partial.Name))), true);
          // Once stored, the copy can have incoming references even if later bookkeeping fails.
          media.Retain();
        } catch (Exception error) {
          // Preserve shared bytes for any destination document that incoming references can still load.
          if (destination.Any(cue => cue.DocumentAction.Descriptor.ID == copy.ID)) {
            media.Retain();
          }
          // The staged media is rolled back with the original error, and that error is then
          // rethrown unchanged.
          await media.RollbackAsync(error);
          throw;
        }
        // A missing publication ID is treated as an internal error, while a missing name is
        // reported as an empty string.
        var reference = new AutomationReference(published.Id ?? throw new AutomationException("internal", "The copied presentation has no publication result."), published.Name ?? "");
        return AutomationResult.Success(AutomationPayload.Of(new PresentationDuplicateResult(sourceRef, libraryRef, reference)));
      });
    }

    /// <summary>Arguments for moving a presentation into another library.</summary>
    internal sealed record PresentationMoveArgs(string? PresentationId = null, string? LibraryId = null, string? OnConflict = null);
    /// <summary>Reports the moved native identity, its caller-supplied source and destination, and whether the destination already had its name.</summary>
    internal sealed record PresentationMoveResult(AutomationReference Presentation, AutomationReference From, AutomationReference To, bool NameTaken, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Moved = null);
    /// <summary>Explains why a move left the presentation in its original library.</summary>
    internal sealed record PresentationMoveRelocationFailure(AutomationReference Presentation, AutomationReference From, AutomationReference To, bool NameTaken, string Outcome, string? SuggestedName, string? InvalidNameReason);
    /// <summary>An explicit native library duplicate; omitted library duplicates in place.</summary>
    internal sealed record PresentationDuplicateArgs(string? PresentationId = null, string? LibraryId = null, string? Name = null);
    /// <summary>Previews the copied identity and storage target.</summary>
    internal sealed record PresentationDuplicatePreview(AutomationReference Source, AutomationReference Library, string Name);
    /// <summary>Reports the original and its new independent copy.</summary>
    internal sealed record PresentationDuplicateResult(AutomationReference Source, AutomationReference Library, AutomationReference Presentation);
    /// <summary>Metadata captured from a successfully published unfinished duplicate.</summary>
    internal sealed record PublishedCopyDetails(string Title, AutomationReference Library, AutomationReference? Playlist, int Slides, string[] Groups, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Id = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Name = null);
  }
}
