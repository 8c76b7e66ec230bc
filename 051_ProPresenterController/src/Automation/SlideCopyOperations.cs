/*
 * Registers two automation operations: one copies whole slide cues within a presentation or into
 * another, and the other copies canvas elements from one slide onto a list of destination slides.
 * Each handler resolves the source and destination presentations and validates its arguments. On a
 * dry run it returns a preview and changes nothing. Otherwise it clones the content and prepares
 * the clones' media files, checking before and after that preparation that the destination is
 * unchanged. It then inserts the clones inside one undoable change. On failure it keeps the media
 * of clones already attached, rolls back the rest, and reports any partial copy as an
 * "unavailable" error.
 */
using Pro.DO.Label;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Transitions;
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

public sealed class SlideCopyOperations(
	AutomationChanges changes,
	AutomationResourceLookup lookup,
	Pro.DO.IWorkspacePathProvider workspacePaths) : ProPresenter.Controller.Automation.IAutomationOperations
{
	private readonly AutomationChanges _changes = changes;
	private readonly AutomationResourceLookup _lookup = lookup;
	private readonly Pro.DO.IWorkspacePathProvider _workspacePaths = workspacePaths;

	public void Register(AutomationOperationRegistry registry)
	{
		// Copies the selected cues as clones, placed either by the caller's arguments or after the
		// last selected cue in the same presentation.
		registry.AddResult<SlideDuplicateArgs>("presentations.slides.duplicate", async (args, context) =>
		{
			// The scope's cancellation token replaces the caller's, so every later lookup,
			// preparation and change observes the import scope.
			using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
			context = context with { CancellationToken = scope.CancellationToken };
			var elsewhere = args.TargetPresentationId is not null;
			// The last argument is true for the source only when the source is also the
			// presentation being edited; a separate destination is always opened with true.
			using var source = await _lookup.PresentationTargetAsync(args.PresentationId, context, !elsewhere)
				.ConfigureAwait(false);
			using var other = elsewhere
				? await _lookup.PresentationTargetAsync(args.TargetPresentationId, context, true).ConfigureAwait(false)
				: null;
			var destination = other ?? source;
			var presentation = AutomationPresentations.EditablePresentation(destination);
			var sourcePresentation = AutomationPresentations.EditablePresentation(source);
			var order = AutomationPresentations.PresentationCues(sourcePresentation).ToArray();
			// Cues are sorted into presentation order, not argument order, so ids given as [C, A],
			// where A comes before C, yield copies [A, C].
			var cues = AutomationTransitions.SlideTargets(args.SlideIds, sourcePresentation)
				.OrderBy(cue => Array.IndexOf(order, cue))
				.ToArray();
			if (cues.Length == 0) throw new AutomationException("invalid_arguments", "There are no slides to copy.");
			// Without placement arguments and within one presentation, the copies go right after
			// cues[^1], the latest selected cue in presentation order; copying elsewhere always
			// uses the caller's arguments, even if all are null.
			var explicitPlacement = args.AfterSlideId is not null || args.BeforeSlideId is not null || args.Group is not null;
			var placement = ProPresenter.Controller.Automation.SlideStructureOperations.ResolveNativeSlidePlacement(
				!explicitPlacement && !elsewhere
					? new SlideStructureOperations.NativeSlidePlacementRequest(cues[^1].ID.ToString(), null, null)
					: new SlideStructureOperations.NativeSlidePlacementRequest(
						args.AfterSlideId, args.BeforeSlideId, args.Group),
				presentation.ArrangementGroups.ToArray());
			var targetReference = AutomationPresentations.TargetReference(destination);
			var groupName = placement.NewGroupName ?? placement.Group?.Label.Name;
			var sourceReference = elsewhere ? AutomationPresentations.TargetReference(source) : null;

			if (context.DryRun)
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new SlideDuplicateResult(
					targetReference,
					placement.Index,
					groupName,
					sourceReference,
					cues.Select(cue => NativeSlideReference(cue, sourcePresentation)).ToArray()))));
			// The cue sequence and size are snapshotted so verifyDestination can detect edits made
			// while media preparation is awaited.
			var expected = AutomationPresentations.PresentationCues(presentation).ToArray();
			var size = presentation.Size;
			// Clones are made before media preparation, because the set of files to prepare is
			// gathered from the clones themselves.
			var copies = cues.Select(cue => (ProPresenter.DO.Cues.SlideCue)cue.Clone()).ToArray();
			var media = new AutomationCopiedMedia(AutomationCopiedMedia.Files(copies));
			// Runs inside PrepareAsync and once more just before insertion; any change to cues,
			// size or the placement target aborts with a conflict before anything is inserted.
			Action verifyDestination = () =>
			{
				_changes.RequireWorkspace(context);
				if (!AutomationPresentations.PresentationCues(presentation).SequenceEqual(expected)
				|| presentation.Size != size
				|| !SlideStructureOperations.IsNativeSlidePlacementCurrent(placement))
					throw new AutomationException("conflict", "The destination slides changed during preparation.");
			};
			try
			{
				await media.PrepareAsync(verifyDestination, context.CancellationToken).ConfigureAwait(false);
				verifyDestination();
				_changes.Change(presentation.UndoStack, context,
					() => InsertNativeSlides(presentation, placement, copies));
				// Retain after a successful change keeps the prepared media; reaching it means
				// every copy was inserted.
				media.Retain();
			}
			catch (Exception error)
			{
				// Clones already inside the presentation are found by intersection, and their
				// files are retained so the rollback does not remove media that inserted slides
				// reference.
				var attached = copies.Intersect(AutomationPresentations.PresentationCues(presentation)).ToArray();
				media.Retain(AutomationCopiedMedia.Files(attached));
				await media.RollbackAsync(error).ConfigureAwait(false);
				// A failure with nothing attached rethrows the original error; a partial one is
				// wrapped so the caller learns which copies exist.
				if (attached.Length > 0) throw new AutomationException("unavailable",
					"Some slides were copied before the operation failed.",
					AutomationPayload.Of(new PartialSlideCopyErrorDetails(
						error.Message,
						attached.Select(cue => NativeSlideReference(cue, presentation)).ToArray())));
				throw;
			}
			// copies and cues share one order, so index i pairs each copy with the id of the cue
			// it was cloned from.
			return AutomationResult.Success(AutomationPayload.Of(new SlideDuplicateResult(
				targetReference,
				placement.Index,
				groupName,
				sourceReference,
				copies.Select((_, index) =>
					NativeSlideReference(copies[index], presentation, cues[index].ID.ToString())).ToArray())));
		});
		// Copies matching elements from one source canvas onto every listed destination canvas.
		registry.AddResult<SlideElementCopyArgs>("presentations.slides.elements.copy", async (args, context) =>
		{
			using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
			context = context with { CancellationToken = scope.CancellationToken };
			var elsewhere = args.TargetPresentationId is not null;
			using var source = await _lookup.PresentationTargetAsync(args.PresentationId, context, !elsewhere)
				.ConfigureAwait(false);
			var sourcePresentation = AutomationPresentations.EditablePresentation(source);
			var sourceCue = AutomationPresentations.FindSlide(args.SlideId, sourcePresentation);
			// Only custom-slide cues carry a canvas; any other source fails with a conflict.
			var sourceSlide = sourceCue.SlideAction?.Slide as CustomSlide
				?? throw new AutomationException("conflict", "The source cue has no canvas.");
			using var other = elsewhere
				? await _lookup.PresentationTargetAsync(args.TargetPresentationId, context, true).ConfigureAwait(false)
				: null;
			var destination = other ?? source;
			var presentation = AutomationPresentations.EditablePresentation(destination);
			var elements = CanvasRemovalOperations.NativeElementTargets(sourceSlide,
				AutomationArguments.RequireText(args.ElementId, "element_id"));
			if (elements.Length == 0) throw new AutomationException("not_found", "The slide has no matching elements.");
			// Every destination must have a canvas, so one bad id fails the whole request before
			// anything is cloned or changed.
			var canvases = AutomationTransitions.NativeSlideTargets(
					args.ToSlideIds ?? throw new AutomationException("invalid_arguments", "to_slide_ids is required."),
					AutomationPresentations.PresentationCues(presentation).ToArray())
				.Select(cue => cue.SlideAction?.Slide as CustomSlide is { } slide ? (cue, slide)
					: throw new AutomationException("conflict", $"Slide {cue.ID} has no canvas."))
				.ToArray();
			var targetReference = AutomationPresentations.TargetReference(destination);
			var sourceInfo = new SlideElementCopySource(
				AutomationPresentations.TargetReference(source),
				NativeSlideReference(sourceCue, sourcePresentation),
				elements.Select(element => AutomationArguments.Ref(element.ID, element.Name)).ToArray());
			if (context.DryRun)
				return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
					new SlideElementCopyResult(targetReference, sourceInfo, canvases.Length, null))));
			// Each canvas gets its own clones and a snapshot of its current element list, so edits
			// to any destination can be detected and no element instance is shared between slides.
			var copies = canvases.Select(canvas => (canvas.cue, canvas.slide,
				snapshot: canvas.slide.Elements.ToArray(),
				copies: elements.Select(element => element.Clone()).ToArray())).ToArray();
			var media = new AutomationCopiedMedia(copies
				.SelectMany(copy => ProPresenter.DO.Slide.Custom.CustomSlide.GetTrackedMediaFromElements(copy.copies))
				.OfType<FileMediaBase>());
			// Each destination cue must still belong to the presentation, still own the same
			// slide, and still hold exactly the snapshotted elements in the same order.
			Action verifyCanvases = () =>
			{
				_changes.RequireWorkspace(context);
				if (copies.Any(copy =>
					!AutomationPresentations.PresentationCues(presentation).Contains(copy.cue)
					|| copy.cue.SlideAction?.Slide != copy.slide
					|| !copy.slide.Elements.SequenceEqual(copy.snapshot)))
					throw new AutomationException("conflict", "A destination canvas changed during preparation.");
			};
			try
			{
				await media.PrepareAsync(verifyCanvases, context.CancellationToken).ConfigureAwait(false);
				verifyCanvases();
				_changes.Change(presentation.UndoStack, context, () =>
				{
					// Only a Position of "back" sends the elements to the back; null or any other
					// value leaves them where AddElement puts them.
					foreach (var copy in copies) InsertNativeElements(copy.slide, copy.copies,
						AutomationArguments.OptionalText(args.Position) == "back");
				});
				media.Retain();
			}
			catch (Exception error)
			{
				// An element counts as attached only if its own destination slide now contains it.
				var attached = copies.SelectMany(copy => copy.copies.Where(copy.slide.Elements.Contains)).ToArray();
				media.Retain(ProPresenter.DO.Slide.Custom.CustomSlide
					.GetTrackedMediaFromElements(attached).OfType<FileMediaBase>());
				await media.RollbackAsync(error).ConfigureAwait(false);
				if (attached.Length > 0)
					throw new AutomationException("unavailable", "Some elements were copied before the operation failed.",
						AutomationPayload.Of(new PartialElementCopyErrorDetails(error.Message,
							attached.Select(element => element.ID.ToString()).ToArray())));
				throw;
			}
			// Added is capped at 100 rows, while SlidesChanged counts all canvases; 3 elements
			// onto 40 slides give 120 rows, of which only the first 100 are reported.
			return AutomationResult.Success(AutomationPayload.Of(new SlideElementCopyResult(
				targetReference,
				sourceInfo,
				canvases.Length,
				copies.SelectMany(copy => copy.copies.Select(element => (copy.cue, element))).Take(100)
					.Select(row => new AddedSlideElement(
						NativeSlideReference(row.cue, presentation), row.element.ID.ToString(), row.element.Name))
					.ToArray())));
		});
	}

	/// <summary>
	/// Inserts cues into the placement's group or, if it has none, into a new group appended after
	/// all others and named NewGroupName or a localized default.
	/// </summary>
	public static void InsertNativeSlides(
		CustomPresentation presentation, SlideStructureOperations.NativeSlidePlacement placement, SlideCue[] copies)
	{
		var group = placement.Group ?? presentation.ArrangementGroups.InsertArrangementGroupReversibly(
			presentation.ArrangementGroups.Count,
			new GroupLabel(placement.NewGroupName ?? Pro.Localization.LocalizedStrings.Get(
				"PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name")));
		// With the neighbor at index 2, the copies start at 3, or at 2 when Before is set; if
		// there is no neighbor or the group no longer contains it, they are appended.
		var index = placement.Neighbor is { } neighbor && group.Cues.Contains(neighbor)
			? group.Cues.IndexOf(neighbor) + (placement.Before ? 0 : 1)
			: group.Cues.Count;
		presentation.InsertCues(group, copies, index);
	}

	/// <summary>
	/// Elements are added last to first; with atBack, the whole set is then moved to the start of
	/// the slide's element list.
	/// </summary>
	public static void InsertNativeElements(CustomSlide slide, SlideElementBase[] frontToBack, bool atBack)
	{
		foreach (var element in Enumerable.Reverse(frontToBack)) slide.AddElement(element, notify: true, center: false, resetZIndex: true);
		if (atBack) slide.Elements.MoveTo(frontToBack, 0);
	}

	/// <summary>
	/// Index is the cue's position in the presentation's cue list, or -1 if the cue is not there;
	/// the label is null when the cue has no slide action.
	/// </summary>
	public static AutomationSlideReference NativeSlideReference(
		ProPresenter.DO.Cues.SlideCue cue, CustomPresentation presentation, string sourceSlideId = null) =>
		new(cue.ID.ToString(),
			AutomationPresentations.PresentationCues(presentation).ToList().IndexOf(cue),
			cue.SlideAction?.Label.Text,
			sourceSlideId);

	internal sealed record SlideDuplicateArgs(
		string PresentationId = null, string TargetPresentationId = null, string[] SlideIds = null,
		string AfterSlideId = null, string BeforeSlideId = null, string Group = null);
	/// <summary>
	/// SourcePresentation is left out of the JSON when null, which happens when the copy stays in
	/// one presentation.
	/// </summary>
	internal sealed record SlideDuplicateResult(
		AutomationReference Presentation, int Index, string Group,
		[property: JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
		AutomationReference SourcePresentation, AutomationSlideReference[] Slides);
	internal sealed record PartialSlideCopyErrorDetails(
		string Cause, AutomationSlideReference[] Added);
	internal sealed record SlideElementCopyArgs(
		string PresentationId = null, string SlideId = null, string TargetPresentationId = null,
		string ElementId = null, string[] ToSlideIds = null, string Position = null);
	internal sealed record SlideElementCopySource(
		AutomationReference Presentation, AutomationSlideReference Slide, AutomationReference[] Elements);
	internal sealed record AddedSlideElement(
		AutomationSlideReference Slide, string ElementId, string Name);
	/// <summary>
	/// Added is left out of the JSON when null, as it is in dry-run previews.
	/// </summary>
	internal sealed record SlideElementCopyResult(
		AutomationReference Presentation, SlideElementCopySource Source, int SlidesChanged,
		[property: JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
		AddedSlideElement[] Added = null);
	internal sealed record PartialElementCopyErrorDetails(string Cause, string[] AddedElementIds);
}
