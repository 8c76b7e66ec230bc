/*
 * Registers automation operations that create, rename and delete libraries, and that search,
 * rename and delete presentations. Each handler first validates its arguments and resolves its
 * targets. On a dry run it returns a preview and changes nothing; otherwise it performs the
 * change, calls RequireWorkspace on the context, and wraps a result payload. Because validation
 * runs before the dry-run branch, a preview rejects bad input the same way a real call would. Both
 * rename handlers read the name back afterwards and report a conflict if the change did not take.
 */
using System;
using System.Linq;
using Pro.CoreApplication.Document;
using ProPresenter.Controller.Automation;
using ProPresenter.Data.Crdt;
using ProPresenter.DO;

namespace ProPresenter.Automation;

/// <summary>
/// The registered lambdas capture this instance, so each call reads the library collection as it is
/// at call time, not as it was at registration.
/// </summary>
public sealed class LibraryOperations(AutomationChanges changes, IDocumentService documents, ILibraryDeletionService libraryDeletion, AutomationResourceLookup lookup, IProPresenterResourceService resources) : IAutomationOperations
{
  private readonly AutomationChanges _changes = changes;
  private readonly IDocumentService _documents = documents;
  private readonly ILibraryDeletionService _libraryDeletion = libraryDeletion;
  private readonly AutomationResourceLookup _lookup = lookup;
  private readonly IProPresenterResourceService _resources = resources;

  /// <summary>
  /// Adds six operations, each under the string key its callers use.
  /// </summary>
  public void Register(AutomationOperationRegistry registry)
  {
    registry.AddResult<LibraryCreateArgs>("library.create", (args, context) =>
    {
      var name = AutomationArguments.RequireText(args.Name, "name");
      AutomationPresentations.ValidateFilename(name);
      // The comparison ignores case, so "Songs" is rejected when a library named "songs" already
      // exists.
      AutomationArguments.RequireUnique(name, _resources.LibraryCollection.Select(item => item.Name), "library", StringComparison.OrdinalIgnoreCase);
      if (context.DryRun)
        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new LibraryCreatePreview(name))));

      // Here RequireWorkspace runs before the synchronous Add; the async handlers call it after
      // their await instead.
      _changes.RequireWorkspace(context);
      var created = _resources.LibraryCollection.Add(name);
      return AutomationResult.Success(AutomationPayload.Of(new LibraryCreateResult(AutomationArguments.Ref(created))));
    });

    registry.AddResult<LibraryRenameArgs>("library.rename", async (args, context) =>
    {
      var library = _lookup.Library(args.LibraryId);
      var name = AutomationArguments.RequireText(args.Name, "name");
      AutomationPresentations.ValidateFilename(name);
      // The target library is excluded by reference, so renaming "songs" to "Songs" does not count
      // as a clash with itself.
      AutomationArguments.RequireUnique(name, _resources.LibraryCollection.Where(item => !ReferenceEquals(item, library)).Select(item => item.Name), "library", StringComparison.OrdinalIgnoreCase);

      // Name, ID and count are captured before the rename, because the result reports the previous
      // ID separately from the library's current reference.
      var previousName = library.Name;
      var previousId = library.ID;
      var count = library.Count;
      if (context.DryRun)
        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new LibraryRenamePreview(AutomationArguments.Ref(previousId, name), previousName, count))));

      var outcome = await library.RenameWithoutPromptAsync(name, context.CancellationToken);
      _changes.RequireWorkspace(context);
      // When relocation fails, the failure payload lists the presentations that were not restored,
      // along with the failure's outcome, suggested name and reason.
      AutomationPresentations.RequireRelocation(outcome.Relocation, failure =>
        AutomationPayload.Of(new LibraryRenameRelocationFailure([.. outcome.UnrestoredPresentations], failure.Outcome, failure.SuggestedName, failure.InvalidNameReason)));
      // The name is read back case-insensitively; if the rename left it unchanged, the call fails
      // with a "conflict" error instead of reporting success.
      if (!string.Equals(library.Name, name, StringComparison.OrdinalIgnoreCase)) throw new AutomationException("conflict", "The library could not be renamed.");
      return AutomationResult.Success(AutomationPayload.Of(new LibraryRenameResult(AutomationArguments.Ref(library), previousId.ToString(), previousName, count)));
    });

    registry.AddResult<LibraryIdArgs>("library.delete", async (args, context) =>
    {
      var library = _lookup.Library(args.LibraryId);
      // The result is built before deletion, so the presentation names are captured while the
      // library still holds them; the same record serves as the preview.
      var result = new LibraryDeleteResult(AutomationArguments.Ref(library), [.. library.Select(item => item.Name)]);
      if (context.DryRun)
        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));

      // A new Guid is passed on every call.
      await _libraryDeletion.DeleteLibrariesAsync([library], Guid.NewGuid());
      _changes.RequireWorkspace(context);
      return AutomationResult.Success(AutomationPayload.Of(result));
    });

    registry.Add<PresentationSearchArgs, PresentationSearchResult>("presentations.search", async (args, context) =>
    {
      var query = AutomationArguments.RequireText(args.Query, "query");
      // A missing limit defaults to 20, and any value is clamped to 1..100, so 0 becomes 1 and 500
      // becomes 100.
      var limit = (uint)Math.Clamp(args.Limit ?? 20, 1, 100);
      // WaitAsync lets cancellation stop the wait, although the search call itself receives no
      // token.
      var results = await _documents.SearchPresentationsAsync(query, context.WorkspaceGeneration, limit).WaitAsync(context.CancellationToken);
      _changes.RequireWorkspace(context);
      return new(results.Matches.Select(match =>
      {
        // Splitting into at most two parts turns "Songs/Amazing Grace" into ["Songs", "Amazing
        // Grace"], and any further slashes stay in the name. A path without a slash yields one
        // part, so the library is null and the name is the whole path.
        var parts = match.LogicalPath.Split('/', 2);
        var library = parts.Length == 2 ? _resources.LibraryCollection.FirstOrDefault(item => string.Equals(item.Name, parts[0], StringComparison.OrdinalIgnoreCase)) : null;
        return new PresentationSearchHit(match.DocumentId.ToString(), parts[^1], library is null ? null : AutomationArguments.Ref(library), (float)match.Score);
      }).ToArray());
    });

    registry.AddResult<PresentationRenameArgs>("presentations.rename", async (args, context) =>
    {
      var (library, cue) = _lookup.LocatedPresentation(args.PresentationId);
      var name = AutomationArguments.RequireText(args.Name, "name");
      AutomationPresentations.ValidateFilename(name);
      // The previous name is taken from the cue before the rename. The reference pairs the
      // descriptor ID with the new name.
      var result = new PresentationRenameResult(AutomationArguments.Ref(cue.DocumentAction.Descriptor.ID, name), cue.Name, AutomationArguments.Ref(library));
      if (context.DryRun)
        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));

      var relocation = await library.RenamePresentationWithoutPromptAsync(cue, name, context.CancellationToken);
      _changes.RequireWorkspace(context);
      AutomationPresentations.RequireRelocation(relocation);
      // This is the same read-back check as the library rename: if the cue's name did not change,
      // the call fails with a conflict.
      if (!string.Equals(cue.Name, name, StringComparison.OrdinalIgnoreCase)) throw new AutomationException("conflict", "The presentation could not be renamed.");
      return AutomationResult.Success(AutomationPayload.Of(result));
    });

    registry.AddResult<PresentationIdArgs>("presentations.delete", async (args, context) =>
    {
      var (library, cue) = _lookup.LocatedPresentation(args.PresentationId);
      var result = new PresentationDeleteResult(AutomationPresentations.PresentationReference(cue), AutomationArguments.Ref(library));
      if (context.DryRun)
        return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));

      // A false return becomes a "conflict" error, and RequireWorkspace is reached only after a
      // successful removal.
      var deleted = await library.RemoveAsync(cue, false);
      if (!deleted) throw new AutomationException("conflict", "The presentation could not be deleted.");
      _changes.RequireWorkspace(context);
      return AutomationResult.Success(AutomationPayload.Of(result));
    });
  }

  /// <summary>
  /// The argument records use nullable members that default to null, so an absent value reaches the
  /// handler as null and is rejected by RequireText where that check applies.
  /// </summary>
  internal sealed record LibraryCreateArgs(string? Name = null);
  internal sealed record LibraryCreatePreview(string Name);
  internal sealed record LibraryCreateResult(AutomationReference Library);
  internal sealed record LibraryRenameArgs(string? LibraryId = null, string? Name = null);
  internal sealed record LibraryRenamePreview(AutomationReference Library, string PreviousName, int Presentations);
  internal sealed record LibraryRenameRelocationFailure(string[] UnrestoredPresentations, string Outcome, string? SuggestedName, string? InvalidNameReason);
  internal sealed record LibraryRenameResult(AutomationReference Library, string PreviousId, string PreviousName, int Presentations);
  internal sealed record LibraryIdArgs(string? LibraryId = null);
  internal sealed record LibraryDeleteResult(AutomationReference Library, string[] DeletesPresentations);
  internal sealed record PresentationSearchArgs(string? Query = null, int? Limit = null);
  internal sealed record PresentationSearchHit(string Id, string Name, AutomationReference? Library, float Score);
  internal sealed record PresentationSearchResult(PresentationSearchHit[] Results);
  internal sealed record PresentationRenameArgs(string? PresentationId = null, string? Name = null);
  internal sealed record PresentationRenameResult(AutomationReference Presentation, string PreviousName, AutomationReference Library);
  internal sealed record PresentationIdArgs(string? PresentationId = null);
  internal sealed record PresentationDeleteResult(AutomationReference Presentation, AutomationReference Library);
}
