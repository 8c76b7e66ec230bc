/*
 * Adds one text slide to a presentation by copying the layout of an existing slide, and registers
 * that as the "presentations.slides.add" automation operation. AddNativeSlideAsync resolves the
 * editable presentation, the placement and a template slide. On a dry run it returns a preview
 * without changing anything; otherwise it clones the template, prepares the clone's copied media
 * and inserts it through the presentation's undo stack. A snapshot taken before any awaits is
 * checked again before insertion so that concurrent edits are detected. If a failure comes after
 * the slide was already inserted, the caller gets a partial-success error instead of the raw
 * exception.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.Controller.Automation;

public sealed class SlideCreationOperations(AutomationChanges changes, AutomationResourceLookup lookup, Pro.DO.IWorkspacePathProvider workspacePaths) : IAutomationOperations
{
	private readonly AutomationChanges _changes = changes;
	private readonly AutomationResourceLookup _lookup = lookup;
	private readonly Pro.DO.IWorkspacePathProvider _workspacePaths = workspacePaths;

	internal sealed record SlideAddArgs(
		string? PresentationId = null,
		string? Text = null,
		string? Label = null,
		string? TemplateSlideId = null,
		string? AfterSlideId = null,
		string? BeforeSlideId = null,
		string? Group = null,
		string? Notes = null);

	internal sealed record SlideAddPreview(
		AutomationReference Presentation,
		int Index,
		string? Group,
		string LayoutFromSlideId,
		string Text,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Notes = null);

	internal sealed record SlideAddResult(
		AutomationReference Presentation,
		AutomationSlideDescription Slide,
		AutomationPresentationGroupDescription Group);

	internal sealed record PartialSlideAddErrorDetails(string Cause, AutomationSlideReference Added);

	public void Register(AutomationOperationRegistry registry) =>
		registry.AddResult<SlideAddArgs>("presentations.slides.add", AddNativeSlideAsync);

	private async Task<AutomationResult> AddNativeSlideAsync(SlideAddArgs args, AutomationNativeContext context)
	{
		using var imports = new AutomationImportScope(_workspacePaths, context.CancellationToken);
		// The context is replaced so every later call observes the import scope's cancellation
		// token rather than the caller's original one.
		context = context with { CancellationToken = imports.CancellationToken };
		using var working = await _lookup.PresentationTargetAsync(args.PresentationId, context, edit: true);

		var presentation = AutomationPresentations.EditablePresentation(working);
		var text = args.Text ?? "";
		var notes = args.Notes;
		// This cue snapshot is the baseline that RequireCurrent compares against to detect edits
		// made while this method awaits.
		var expected = AutomationPresentations.PresentationCues(presentation).ToArray();
		var placement = SlideStructureOperations.ResolveNativeSlidePlacement(new SlideStructureOperations.NativeSlidePlacementRequest(args.AfterSlideId, args.BeforeSlideId, args.Group), presentation.ArrangementGroups.ToArray());
		var templateSlideId = AutomationArguments.OptionalText(args.TemplateSlideId);
		// An explicit template is looked up by ID or name. Without one, the placement's neighbor
		// is used, then the last slide. An empty presentation with no template ID gives null and a
		// conflict.
		var template = templateSlideId == null
			? placement.Neighbor ?? expected.LastOrDefault()
			: AutomationArguments.Find(templateSlideId, expected, "slide", cue => cue.ID, cue => cue.Name);
		if (template is null)
		{
			throw new AutomationException("conflict", $"{presentation.Name} has no slide to copy a layout from.");
		}

		AutomationPresentations.TextElement(template, null);
		// Notes can only be written into a note document that the template already has, because
		// CloneNativeTextSlide replaces an existing note and never creates one.
		if (!string.IsNullOrEmpty(notes) && template.SlideAction?.Slide?.Note is null)
		{
			throw new AutomationException("invalid_arguments", "The slide to copy has no notes document.");
		}
		// The dry run returns before cloning, so nothing is modified. Empty notes become null and
		// are left out of the JSON by the JsonIgnore condition.
		if (context.DryRun)
		{
			return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new SlideAddPreview(AutomationPresentations.TargetReference(working), placement.Index, placement.NewGroupName ?? placement.Group?.Label.Text, template.ID.ToString(), text, string.IsNullOrEmpty(notes) ? null : notes))));
		}

		var copy = CloneNativeTextSlide(template, text, AutomationArguments.OptionalText(args.Label), notes);
		using var copied = new AutomationCopiedMedia(AutomationCopiedMedia.Files([copy]));
		var size = presentation.Size;

		// Fails if the workspace check fails, or if the cues, the size or the placement differ
		// from the snapshot. It runs during media preparation and again right before the insert.
		void RequireCurrent()
		{
			_changes.RequireWorkspace(context);
			if (!AutomationPresentations.PresentationCues(presentation).SequenceEqual(expected) || presentation.Size != size || !SlideStructureOperations.IsNativeSlidePlacementCurrent(placement))
			{
				throw new AutomationException("conflict", "The presentation changed while preparing its new slide.");
			}
		}

		try
		{
			await copied.PrepareAsync(RequireCurrent, context.CancellationToken);
			RequireCurrent();
			_changes.Change(presentation.UndoStack, context, () => SlideCopyOperations.InsertNativeSlides(presentation, placement, [copy]));
			// Retaining after a successful insert keeps the copied media instead of discarding it.
			copied.Retain();
		}
		catch (Exception exception)
		{
			// The exception may arrive after the insert took effect. In that case the media is
			// kept for the slide, and an "unavailable" error carries the added slide's reference.
			// Otherwise the original exception is rethrown after rollback.
			var applied = AutomationPresentations.PresentationCues(presentation).Contains(copy);
			if (applied)
			{
				copied.Retain();
			}
			await copied.RollbackAsync(exception);
			if (applied)
			{
				throw new AutomationException("unavailable", "The slide was added, but the operation could not finish.", AutomationPayload.Of(new PartialSlideAddErrorDetails(exception.Message, SlideCopyOperations.NativeSlideReference(copy, presentation))));
			}
			throw;
		}
		// The index is the clone's position in the cue list after insertion, and the group is the
		// first arrangement group that contains the clone.
		return AutomationResult.Success(AutomationPayload.Of(new SlideAddResult(AutomationPresentations.TargetReference(working), AutomationPresentations.SlideDescription(copy, AutomationPresentations.PresentationCues(presentation).ToList().IndexOf(copy)), AutomationPresentations.PresentationGroupDescription(presentation.ArrangementGroups.First(group => group.Cues.Contains(copy))))));
	}

	/// <summary>
	/// The clone is always enabled and gets the new text. An existing note is overwritten with the
	/// notes, or emptied when they are null. A null or empty label clears both the label text and
	/// its color.
	/// </summary>
	public static ProPresenter.DO.Cues.SlideCue CloneNativeTextSlide(ProPresenter.DO.Cues.SlideCue template, string text, string? label, string? notes = null)
	{
		AutomationPresentations.TextElement(template, null);
		var clone = (ProPresenter.DO.Cues.SlideCue)template.Clone();
		clone.IsEnabled = true;
		AutomationPresentations.ReplacePlainText(AutomationPresentations.TextElement(clone, null).Text, text);
		if (clone.SlideAction?.Slide?.Note is { } note)
		{
			AutomationPresentations.ReplacePlainText(note, notes ?? "");
		}
		if (clone.SlideAction is { } action)
		{
			action.Label.Text = label ?? "";
			if (string.IsNullOrEmpty(label))
			{
				action.Label.Color = null;
			}
		}
		return clone;
	}
}
