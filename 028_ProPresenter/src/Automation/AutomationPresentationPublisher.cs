/*
 * Resolves where an imported presentation goes and then publishes it. The helpers pick the
 * destination library, playlist, slide size and template. PublishAsync asks the library to publish
 * the presentation, then optionally inserts a cue into the playlist under undo and selects the
 * result. Its local published flag splits error handling in two. Failures before the core accepts
 * the presentation propagate unchanged and clear the presentation's undo stack. Failures
 * afterwards are wrapped by the caller's unfinished callback, which can use PublishedButUnfinished
 * to keep a failing AutomationException's code.
 */
using Pro.Common;
using Pro.Common.Logging;
using Pro.Common.Extensions;
using Pro.Entity.Persistence;
using ProPresenter.Controller;
using ProPresenter.Controller.Automation;
using ProPresenter.Data;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;
using System.Runtime.ExceptionServices;

namespace ProPresenter.Automation;

public sealed record PresentationPublishRequest(int? Index, bool FailIfExists, bool Select);

/// <summary>
/// Filled in step by step during PublishAsync, so the instance passed to the started and unfinished
/// callbacks shows how far publishing got.
/// </summary>
public sealed class PresentationPublication(ILibrary library, GeneralPlaylist? playlist)
{
    public ILibrary Library { get; } = library;

    public GeneralPlaylist? Playlist { get; } = playlist;

    public string Title { get; set; } = string.Empty;

    public int Slides { get; set; }

    public string[] Groups { get; set; } = Array.Empty<string>();

    public bool IsPreview { get; set; }

    public string? Id { get; set; }

    public string? Name { get; set; }

    public ProPresenterCue? Item { get; set; }

    public int? Index { get; set; }

    public string? Warning { get; set; }
}

public sealed class AutomationPresentationPublisher(IApp app, AutomationChanges changes,
    IProPresenterCueFactory cues, IMainLayoutVM layout, AutomationResourceLookup lookup,
    DocumentUpdateProvider publications, IProPresenterResourceService resources)
{
    /// <summary>
    /// When OptionalText yields null, the active library is used, then the first library in the
    /// collection. If neither exists, a conflict is raised; otherwise the library is looked up by
    /// id.
    /// </summary>
    public ILibrary ImportLibrary(string? libraryId)
    {
        var id = AutomationArguments.OptionalText(libraryId);
        return id is null
            ? layout.LibraryVM.ActiveLibrary ?? resources.LibraryCollection.FirstOrDefault()
                ?? throw new AutomationException("conflict", "Create a library before importing a presentation.")
            : lookup.Library(id);
    }

    /// <summary>
    /// Only a GeneralPlaylist of type Custom is accepted. Any other resolved value raises a
    /// conflict, while a null id means no playlist.
    /// </summary>
    public GeneralPlaylist? ImportPlaylist(string? id)
    {
        var value = AutomationArguments.OptionalText(id);
        return value is null ? null
            : AutomationPlaylists.ResolvePlaylist(value, resources.LibraryPlaylists) as GeneralPlaylist
              is { Type: PlaylistType.Custom } playlist ? playlist
            : throw new AutomationException("conflict", "Choose a regular playlist for the imported presentation.");
    }

    /// <summary>
    /// Falls back to 1920×1080 when either dimension is not positive; for example, a size of (0,
    /// 720) yields 1920×1080.
    /// </summary>
    public Pro.Common.Mathematics.Vector2<double> ImportSize()
    {
        var size = layout.ImportDocumentVM.Size;
        return size.X > 0 && size.Y > 0 ? size : new Pro.Common.Mathematics.Vector2<double>(1920d, 1080d);
    }

    public TemplateSlide ImportTemplate() => resources.Themes.FindTemplate(
        app.SelectedImportTemplateID, true);

    public async Task<PresentationPublication> PublishAsync(PresentationBase presentation, ILibrary library,
        GeneralPlaylist? playlist, PresentationPublishRequest request, AutomationNativeContext context,
        Func<PresentationPublication, Exception, AutomationException> unfinished, bool recordLibraryUndo = true,
        Action<PresentationPublication>? started = null)
    {
        var publication = new PresentationPublication(library, playlist);
        // Invoked before any work, so the caller holds the publication even if a later step
        // throws.
        started?.Invoke(publication);
        var published = false;
        // Computed against the playlist's count at call time; it is clamped again when the cue is
        // placed.
        var insertionIndex = playlist is null ? 0 : AutomationArguments.InsertionIndex(request.Index, playlist.Count);
        try
        {
            publication.Title = presentation.Name;
            publication.Slides = AutomationPresentations.PresentationCues(presentation).Count();
            publication.Groups = presentation.ArrangementGroups.Select(group => group.Label.Text).ToArray();
            presentation.UndoStack.Clear();
            // A dry run returns the title, slide and group counts without publishing. Because
            // published stays false, the finally block clears the undo stack.
            if (context.DryRun) { publication.IsPreview = true; return publication; }
            // Steps after the core accepts the presentation run without the caller's cancellation
            // token.
            var completionContext = context with { CancellationToken = CancellationToken.None };
            // Passed to the core and rerun before placement. It fails if the workspace check
            // throws, or if the library or playlist is no longer in the resource collections.
            void RequireDestination()
            {
                changes.RequireWorkspace(completionContext);
                if (!resources.LibraryCollection.Contains(library))
                    throw new AutomationException("conflict", "The destination library was removed.");
                if (playlist is not null && !resources.LibraryPlaylists
                        .GetPlaylists(_ => true).Contains((IPlaylist<ProPresenterCue>)playlist))
                    throw new AutomationException("conflict", "The destination playlist was removed.");
            }
            var result = await library.PublishWithoutUndoAsync(presentation, true,
                publications.ObservePublicationErrors, RequireDestination,
                context.CancellationToken, request.FailIfExists);
            published = result.Outcome == InitialPublicationOutcome.Published;
            // Rethrows the core's own error with its original stack trace; without one, the
            // outcome is reported as unavailable.
            if (!published && result.Error is not null) ExceptionDispatchInfo.Capture(result.Error).Throw();
            if (!published) throw new AutomationException("unavailable",
                $"Core did not accept the presentation ({result.Outcome}).");
            publication.Id = result.Cue.DocumentAction.Descriptor.ID.ToString();
            publication.Name = result.Cue.Name;
            changes.RequireWorkspace(completionContext);
            void PlacePublishedCue()
            {
                if (playlist is null) return;
                RequireDestination();
                var destination = playlist.UndoStack
                    ?? throw new AutomationException("unavailable", "The playlist has not loaded its undo history.");
                var cue = cues.CreateDocumentCue(result.Cue.DocumentAction, true);
                // Clamps in case the playlist shrank during the await; for example, an index of 5
                // with 3 items now inserts at 3.
                var index = Math.Min(insertionIndex, playlist.Count);
                // With library undo, the insertion is recorded through PerformLinked with both the
                // library's and the playlist's undo stacks; otherwise only the playlist's stack
                // records it.
                if (recordLibraryUndo) changes.History.PerformLinked(library.UndoStack, destination,
                    completionContext, () => playlist.AddPresentationItem(cue, index), presentation);
                else changes.Change(destination, completionContext, () => playlist.AddPresentationItem(cue, index));
                publication.Item = cue;
                publication.Index = index;
            }
            if (recordLibraryUndo)
            {
                // The published-document undo record and the playlist placement run inside one
                // change on the library's undo stack.
                changes.Change(library.UndoStack, completionContext, () =>
                {
                    library.RecordPublishedUndo(result.Cue, true, publications.ObservePublicationErrors,
                        RequireDestination);
                    PlacePublishedCue();
                });
            }
            else
                PlacePublishedCue();
            if (request.Select)
            {
                layout.LibraryVM.ActivePlaylist = null;
                layout.LibraryVM.ActiveLibrary = library;
                // A selection that cannot be made yet is reported as a warning, because the
                // presentation already exists.
                if (!layout.LibraryVM.SelectAddedCue(result.Cue))
                    publication.Warning = "The presentation was created, but its library row is not yet available for selection.";
            }
            return publication;
        }
        catch (Exception error) when (published && error is not OperationCanceledException)
        {
            // Reached only after publication and never for cancellation, which still propagates as
            // is.
            throw unfinished(publication, error);
        }
        finally
        {
            if (!published)
            {
                // Discards any undo history left by a dry run or a failed publish.
                presentation.UndoStack.Clear();
            }
        }
    }

    public static AutomationException PublishedButUnfinished(Exception error, AutomationPayload details)
    {
        var (code, message) = UnfinishedError(error);
        return new AutomationException(code, message, details);
    }

    /// <summary>
    /// An AutomationException keeps its code and message after the prefix. Any other exception is
    /// logged and reported as internal without its message.
    /// </summary>
    private static (string Code, string Message) UnfinishedError(Exception error)
    {
        if (error is AutomationException failure)
            return (failure.Code, "The presentation was created, but the remaining import steps could not finish: "
                + failure.Message);
        Log.Error("Finishing a created presentation's import failed: {0}", error);
        return ("internal", "The presentation was created, but the remaining import steps could not finish.");
    }
}
