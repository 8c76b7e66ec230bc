/*
 * Registers the automation commands that create, duplicate and update stage layouts and that list
 * stage layout templates, all working on the layout cues of the stage presentation. Each changing
 * command first snapshots the layouts into an array, resolves its arguments against that snapshot,
 * and returns a preview without touching anything when the context is a dry run. Otherwise it
 * checks again that the workspace is available and that the layouts still equal the snapshot, then
 * applies the edit through _changes.Change on the presentation's undo stack. Create can start from
 * a template or from a list of part kinds; their frames come from NativeStagePartFrames and their
 * default fields from NativeStagePartFields before styling.
 */
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.CoreApplication.Automation;
using Pro.DO;
using Pro.Localization;
using Pro.Text;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ProPresenter.Automation;

/// <summary>Native operations over stage layouts.</summary>
public sealed class StageLayoutOperations : IAutomationOperations
{
	/// <summary>
	/// Supplies the workspace check and the Change wrapper that every mutation here runs inside,
	/// tied to the presentation's undo stack.
	/// </summary>
	private readonly AutomationChanges _changes;
	private readonly IProPresenterDOFactoryProvider _factory;
	private readonly IMainLayoutVM _layout;
	private readonly IProPresenterResourceService _resources;
	/// <summary>
	/// Resolves a NativeElementStyleRequest into a concrete element style; create awaits it once
	/// per requested part.
	/// </summary>
	private readonly AutomationElementStyles _styles;
	private readonly IWorkspacePathProvider _workspacePaths;

	public StageLayoutOperations(AutomationChanges changes, IProPresenterDOFactoryProvider factory, IMainLayoutVM layout,
		IProPresenterResourceService resources, AutomationElementStyles styles, IWorkspacePathProvider workspacePaths)
	{
		_changes = changes;
		_factory = factory;
		_layout = layout;
		_resources = resources;
		_styles = styles;
		_workspacePaths = workspacePaths;
	}

	/// <summary>
	/// Maps each operation name to its handler: create goes to CreateNativeStageLayoutAsync, the
	/// others are inline lambdas.
	/// </summary>
	public void Register(AutomationOperationRegistry registry)
	{
		registry.AddResult<StageLayoutCreateArgs>("stage.layouts.create", CreateNativeStageLayoutAsync);
		registry.AddResult<StageLayoutDuplicateArgs>("stage.layouts.duplicate", async (args, context) =>
		{
			var presentation = _resources.StagePresentation;
			// The snapshot is compared against the live layouts inside prepared, so any change
			// made by others while media is being prepared turns into a conflict instead of an
			// insert at a stale position.
			var layouts = presentation.Layouts.ToArray();
			var source = AutomationArguments.Find(AutomationArguments.RequireText(args.Id, "id"), layouts, "stage layout", cue => cue.ID, cue => cue.Name);
			// One past the source, which is where the copy is reported to land; the source itself
			// sits at index - 1, e.g. a source at position 2 gives a preview index of 3.
			var index = Array.IndexOf(layouts, source) + 1;
			var name = AutomationArguments.NewName(AutomationArguments.OptionalText(args.Name), source.Name, layouts.Select(cue => cue.Name), "stage layout");
			var sourceRef = NativeStageLayoutReference(source, index - 1);
			if (context.DryRun)
			{
				return AutomationResult.Success(AutomationPayload.Of(
					AutomationArguments.PreviewOf(new StageLayoutDuplicatePreview(sourceRef, name, index))));
			}
			// The scope lives until the lambda returns, and the context is rebuilt so that later
			// waits use the scope's token rather than the caller's.
			using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
			context = context with { CancellationToken = scope.CancellationToken };
			var copy = (SlideCue)source.Clone();
			copy.Name = name;
			var media = new AutomationCopiedMedia(AutomationCopiedMedia.Files([copy]));
			// Runs the workspace check, the unchanged-layouts check and the case-insensitive
			// unique-name check; it is handed to PrepareAsync and then called once more so the
			// checks hold immediately before insertion.
			void prepared()
			{
				_changes.RequireWorkspace(context);
				if (!presentation.Layouts.SequenceEqual(layouts))
				{
					throw new AutomationException("conflict", "Stage layouts changed during copy preparation.");
				}
				AutomationArguments.RequireUnique(name, presentation.Layouts.Select(cue => cue.Name), "stage layout", StringComparison.OrdinalIgnoreCase);
			}

			try
			{
				await media.PrepareAsync(prepared, context.CancellationToken);
				prepared();
				// The copy is inserted next to its source in the master arrangement, inside one
				// undoable change.
				_changes.Change(presentation.UndoStack, context, () => presentation.InsertCue(copy, source, presentation.Arrangements.MasterArrangement));
				media.Retain();
			}
			catch (Exception error)
			{
				// If the copy already reached the layouts, Retain is called before RollbackAsync
				// and the error becomes an unavailable result that still names the copy and its
				// position; otherwise the original exception is rethrown unchanged.
				var inserted = presentation.Layouts.Contains(copy);
				if (inserted)
				{
					media.Retain();
				}
				await media.RollbackAsync(error);
				if (inserted)
				{
					throw new AutomationException("unavailable", "The layout was copied, but the operation could not finish: " + error.Message,
						AutomationPayload.Of(new StageLayoutErrorDetails(NativeStageLayoutReference(copy, presentation.Layouts.ToList().IndexOf(copy)))));
				}
				throw;
			}
			// The copy's index is read from the live layouts after insertion, not taken from the
			// preview index.
			return AutomationResult.Success(AutomationPayload.Of(new StageLayoutDuplicateResult(sourceRef,
				NativeStageLayoutReference(copy, presentation.Layouts.ToList().IndexOf(copy)))));
		});
		registry.Add("stage.layouts.templates.list", _ =>
		{
			// Template indexes are positions in StageTheme; a null theme means templates have not
			// loaded and yields an unavailable error.
			var stage = _resources.Themes.StageTheme ?? throw new AutomationException("unavailable", "Stage layout templates have not loaded.");
			return new StageLayoutTemplateListResult(stage.Select((template, index) => new StageLayoutTemplateItem(index, template.Name)).ToArray());
		});
		registry.AddResult<StageLayoutUpdateArgs>("stage.layouts.update", (args, context) =>
		{
			var presentation = _resources.StagePresentation;
			var layouts = presentation.Layouts.ToArray();
			var layout = AutomationArguments.Find(AutomationArguments.RequireText(args.Id, "id"), layouts, "stage layout", item => item.ID, item => item.Name);
			// Validation and the change ledger come from NativeStageLayoutChanges, so the dry run
			// and the real run report the same ledger.
			var (name, index, changes) = NativeStageLayoutChanges(args.Name, args.Index, layouts, layout);
			var from = Array.IndexOf(layouts, layout);
			if (context.DryRun)
			{
				return AutomationResult.Success(AutomationPayload.Of(
					AutomationArguments.PreviewOf(new StageLayoutUpdateResult(NativeStageLayoutReference(layout, from), changes))));
			}
			// Rename and move happen in one Change, so a single undo reverts both.
			_changes.Change(presentation.UndoStack, context, () =>
			{
				if (name != null)
				{
					layout.Name = name;
				}
				// A move happens only when an index was given and differs from the current
				// position.
				if (index is { } to && to != from)
				{
					// The anchor is whichever layout sits at the target index in the snapshot;
					// moving from 4 to 1 anchors on layouts[1] with to < from true, while moving
					// from 1 to 4 anchors on layouts[4] with it false. First throws when no
					// arrangement group contains the anchor.
					var neighbor = layouts[to];
					var group = presentation.ArrangementGroups.First(item => item.Cues.Contains(neighbor));
					presentation.MoveCuesTo([layout], neighbor, to < from, false, group, false, presentation.Arrangements.MasterArrangement);
				}
			});
			// The reported index is re-read after the move.
			return AutomationResult.Success(AutomationPayload.Of(new StageLayoutUpdateResult(NativeStageLayoutReference(layout, presentation.Layouts.ToList().IndexOf(layout)),
				changes)));
		});
	}

	/// <summary>The conflict-checked name, destination, and preview ledger for a native stage layout update.</summary>
	public static (string? Name, int? Index, StageLayoutChanges Changes) NativeStageLayoutChanges(string? requestedName,
		int? requestedIndex, SlideCue[] layouts, SlideCue layout)
	{
		var from = Array.IndexOf(layouts, layout);
		// A negative position means the layout is not in the snapshot it was checked against.
		if (from < 0)
		{
			throw new AutomationException("conflict", "The layout is no longer in this stage document.");
		}
		var name = AutomationArguments.OptionalText(requestedName);
		var index = AutomationArguments.DestinationIndex(requestedIndex, layouts.Length);
		// At least one of name or index must survive normalization, otherwise there is nothing to
		// change.
		if (name is null && index is null)
		{
			throw new AutomationException("invalid_arguments", "Give a name or index to change.");
		}
		// The layout itself is excluded, so renaming it to a different casing of its own name is
		// allowed.
		if (name != null && layouts.Any(item => item != layout && string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase)))
		{
			throw new AutomationException("conflict", $"There is already a stage layout named {name}.");
		}
		// The ledger carries only the requested fields; the null ones are left out of the JSON by
		// the record's JsonIgnore attributes.
		var changes = new StageLayoutChanges(name != null ? AutomationArguments.DifferenceOf(layout.Name, name) : null,
			index is { } to ? AutomationArguments.DifferenceOf(from, to) : null);
		return (name, index, changes);
	}

	/// <summary>
	/// The only part kinds accepted, matched ordinally, so "Timer" is rejected.
	/// </summary>
	private static readonly string[] NativeStagePartKinds = ["current_slide", "next_slide", "current_text", "next_text", "notes", "timer", "clock", "message"];

	private static string[] ParseStageParts(AutomationRawJson partsValue)
	{
		// Reads the raw UTF-8 JSON: the first token must open an array, and each element must be a
		// listed kind string. For example ["timer","notes"] returns both, [] throws, and a nested
		// object throws because its token is not a string. Duplicates are kept.
		var reader = new Utf8JsonReader(partsValue.Utf8.Span);
		if (!reader.Read() || reader.TokenType != JsonTokenType.StartArray)
		{
			throw new AutomationException("invalid_arguments", "parts must be a non-empty array");
		}
		var parts = new List<string>();
		// The loop also stops when Read returns false, so truncated input yields only the kinds
		// read so far.
		while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
		{
			if (reader.TokenType != JsonTokenType.String || reader.GetString() is not { } kind
				|| !NativeStagePartKinds.Contains(kind, StringComparer.Ordinal))
			{
				throw new AutomationException("invalid_arguments", $"Each part must be one of {string.Join(", ", NativeStagePartKinds)}");
			}
			parts.Add(kind);
		}
		if (parts.Count == 0)
		{
			throw new AutomationException("invalid_arguments", "parts must be a non-empty array");
		}
		return parts.ToArray();
	}

	private async Task<AutomationResult> CreateNativeStageLayoutAsync(StageLayoutCreateArgs args, AutomationNativeContext context)
	{
		var presentation = _resources.StagePresentation;
		var layouts = presentation.Layouts.ToArray();
		string[]? parts = null;
		// Parts are parsed only when present and not JSON null; the template-versus-parts conflict
		// is checked after parsing, so a malformed parts value is reported first.
		if (args.Parts is { IsEmpty: false, IsNull: false } value)
		{
			parts = ParseStageParts(value);
			if (args.Template != null)
			{
				throw new AutomationException("invalid_arguments", "Give a template or parts, not both");
			}
		}
		TimerData? timer = null;
		// A timer is resolved only when a timer part is requested: by name when one is given,
		// implicitly when exactly one exists, and otherwise the error lists at most ten timer
		// names.
		if (parts?.Contains("timer", StringComparer.Ordinal) == true)
		{
			var timers = _resources.Timers.ToArray();
			if (AutomationArguments.OptionalText(args.Timer) is { } timerName)
			{
				timer = AutomationArguments.Find(timerName, timers, "timer");
			}
			else if (timers.Length == 1)
			{
				timer = timers[0];
			}
			else
			{
				throw new AutomationException("invalid_arguments", timers.Length == 0
					? "There are no timers; create one with timers.create first"
					: $"Name the timer part's timer: one of {string.Join(", ", timers.Take(10).Select(item => item.Name))}");
			}
		}
		var templateName = AutomationArguments.OptionalText(args.Template);
		var template = templateName is null ? null : AutomationArguments.Find(templateName,
			(_resources.Themes.StageTheme ?? throw new AutomationException("unavailable", "Stage layout templates have not loaded."))
			.ToArray(), "stage layout template", item => item.ID, item => item.Name);
		var index = AutomationArguments.InsertionIndex(args.Index, layouts.Length);
		// Without a requested name, the base is the template's name or the localized default
		// layout name.
		var name = AutomationArguments.NewName(AutomationArguments.OptionalText(args.Name), template?.Name ?? LocalizedStrings.Get("EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title"),
			layouts.Select(cue => cue.Name), "stage layout");
		// The size comes from the slide of the layout just before the insertion point, then from
		// the first stage screen arrangement's total size, then from the primary display; at index
		// 0 there is no reference slide.
		var reference = index > 0 ? layouts[index - 1].SlideAction?.Slide : null;
		var size = reference?.Size ?? OutputVault.StageScreenArrangementCollection?.FirstOrDefault()?.TotalSize ??
			new Vector2<double>(TargetDisplay.PrimaryDisplay.Width, TargetDisplay.PrimaryDisplay.Height);
		// Frames line up with parts by position; with no parts the array is empty.
		var frames = parts is null ? [] : NativeStagePartFrames(parts, size);
		// The dry run reports frames rounded away from zero and resolves no styles and builds no
		// slide.
		if (context.DryRun)
		{
			return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(new StageLayoutCreatePreview(name, index, template?.Name,
				parts?.Select((part, position) =>
				{
					var frame = frames[position];
					return new StageLayoutPartPreview(part, NativeStagePartName(part, timer), Math.Round(frame.X, MidpointRounding.AwayFromZero), Math.Round(frame.Y, MidpointRounding.AwayFromZero),
						Math.Round(frame.Width, MidpointRounding.AwayFromZero), Math.Round(frame.Height, MidpointRounding.AwayFromZero));
				}).ToArray()))));
		}
		var style = _styles.NativeStyleServicesFor(context);
		var styled = new List<(string Part, AutomationElementStyle.NativeElementStyle Style)>();
		foreach (var part in parts ?? [])
		{
			// styled.Count equals the current part's position, because exactly one entry is added
			// per part and in order.
			var request = NativeStagePartFields(part, frames[styled.Count], timer);
			var shape = NativeStagePartPreview(part) ? "shape" : "text";
			styled.Add((shape, await _styles.NativeElementStyleAsync(request, context, style)));
		}
		// The checks run after the style awaits, since the layouts may have changed while styles
		// were being resolved.
		void prepared()
		{
			_changes.RequireWorkspace(context);
			if (!presentation.Layouts.SequenceEqual(layouts))
			{
				throw new AutomationException("conflict", "Stage layouts changed while the layout was being prepared.");
			}
			AutomationArguments.RequireUnique(name, presentation.Layouts.Select(cue => cue.Name), "stage layout", StringComparison.OrdinalIgnoreCase);
		}

		prepared();
		var transitions = _layout.OutputController.AllTransitionDescriptions;
		// A new slide uses a background color, while a template slide is cloned; both are then
		// resized to the chosen size.
		var slide = template is null
			? new CustomSlide(_factory, transitions) { UseBackgroundColor = true }
			: (CustomSlide)template.Slide.Clone();
		slide.ChangeSize(size);
		var elements = styled.Select(item => CanvasElementOperations.NewNativeElement(_factory, item.Part, size, item.Style, slide.Elements, null, null)).ToArray();
		// The background is set to black only when parts produced elements.
		if (elements.Length != 0)
		{
			slide.BackgroundColor = System.Windows.Media.Colors.Black;
			SlideCopyOperations.InsertNativeElements(slide, elements, false);
		}
		var cue = new SlideCue(_factory, slide, transitions) { Name = name };
		_changes.Change(presentation.UndoStack, context, () =>
		{
			// An index inside the list inserts relative to the layout now at that index, passing
			// the extra true argument; otherwise the cue goes after the last layout, with a null
			// anchor when there are none.
			if (index < layouts.Length)
			{
				presentation.InsertCue(cue, layouts[index], presentation.Arrangements.MasterArrangement, true);
			}
			else
			{
				presentation.InsertCue(cue, layouts.LastOrDefault(), presentation.Arrangements.MasterArrangement);
			}
		});
		// Zip pairs each part with the element built at the same position to report its element
		// ID.
		return AutomationResult.Success(AutomationPayload.Of(new StageLayoutCreateResult(NativeStageLayoutReference(cue,
			presentation.Layouts.ToList().IndexOf(cue)), parts?.Zip(elements, (part, element) => new StageLayoutAddedPart(part, element.ID.ToString())).ToArray())));
	}

	private static bool NativeStagePartPreview(string kind) => kind is "current_slide" or "next_slide";

	private static bool NativeStagePartBadge(string kind) => kind is "timer" or "clock" or "message";

	/// <summary>
	/// Unknown kinds fall through to "Stage Message"; after ParseStageParts only "message" reaches
	/// that arm.
	/// </summary>
	public static string NativeStagePartName(string kind, TimerData timer) => kind switch
	{
		"current_slide" => "Current Slide",
		"next_slide" => "Next Slide",
		"current_text" => "Current Slide Text",
		"next_text" => "Next Slide Text",
		"notes" => "Notes",
		"timer" => timer == null ? "Timer" : "Timer: " + timer.Name,
		"clock" => "Clock",
		_ => "Stage Message"
	};

	/// <summary>The named default fields of a native stage layout part at a computed frame.</summary>
	public static NativeElementStyleRequest NativeStagePartFields(string kind, System.Windows.Rect frame, TimerData timer)
	{
		// Every part starts with its display name and its frame.
		var fields = new NativeElementStyleRequest
		{
			Name = NativeStagePartName(kind, timer), X = frame.X, Y = frame.Y, Width = frame.Width, Height = frame.Height
		};
		// Previews become rectangles whose data link names the fill kind, with no text fields.
		if (NativeStagePartPreview(kind))
		{
			return fields with
			{
				Shape = "rectangle",
				DataLink = OptionalField<AutomationRawJson>.Present(
					AutomationRawJson.FromValue(new StageFillDataLink(kind)))
			};
		}
		// For a 400 by 200 frame this is min(120, 80) = 80, so a timer gets font size 80 and a
		// clock 64.
		var verticalFontSize = Math.Min(frame.Height * 0.6, frame.Width * 0.2);
		// Badges keep a fixed text size; all other text parts shrink to fit.
		var text = fields with
		{
			FontSize = 56, TextColor = "#FFFFFF", Alignment = "center", VerticalAlignment = "middle",
			TextScaling = NativeStagePartBadge(kind) ? "none" : "shrink"
		};
		// Each kind overrides the shared text defaults; current_text is the remaining arm, with
		// font size 64.
		return kind switch
		{
			"timer" => text with
			{
				Text = "00:00", FontSize = Math.Round(verticalFontSize, MidpointRounding.AwayFromZero), TextColor = "#FFB547",
				DataLink = OptionalField<AutomationRawJson>.Present(AutomationRawJson.FromValue(
					new EvriVelDataLink("timer", timer?.ID.ToString())))
			},
			"clock" => text with
			{
				Text = "12:00", FontSize = Math.Round(verticalFontSize * 0.8, MidpointRounding.AwayFromZero),
				DataLink = OptionalField<AutomationRawJson>.Present(AutomationRawJson.FromValue(new StageTextDataLink("clock")))
			},
			"message" => text with
			{
				Text = "Stage Message", FontSize = Math.Round(Math.Min(frame.Height * 0.3, 64), MidpointRounding.AwayFromZero), TextColor = "#FF6B6B",
				DataLink = OptionalField<AutomationRawJson>.Present(AutomationRawJson.FromValue(new StageTextDataLink("stage_message")))
			},
			"notes" => text with
			{
				Text = "Notes", Alignment = "left", VerticalAlignment = "top",
				DataLink = OptionalField<AutomationRawJson>.Present(AutomationRawJson.FromValue(new StageTextDataLink("current_slide", "notes")))
			},
			"next_text" => text with
			{
				Text = "Next Slide Text", TextColor = "#B8B8B8", DataLink = OptionalField<AutomationRawJson>.Present(
					AutomationRawJson.FromValue(new StageTextDataLink("next_slide", "text")))
			},
			_ => text with
			{
				Text = "Current Slide Text", FontSize = 64, DataLink = OptionalField<AutomationRawJson>.Present(
					AutomationRawJson.FromValue(new StageTextDataLink("current_slide", "text")))
			}
		};
	}

	/// <summary>The default frames of a native stage layout in a stage's logical size. One or two ordered
	/// previews share the top row's full width; badges stack in a right column; and every other element uses
	/// the remaining space below the previews.</summary>
	public static System.Windows.Rect[] NativeStagePartFrames(IReadOnlyList<string> kinds, Vector2<double> size)
	{
		// For a 1920 by 1080 stage the margin is 38.4 rounded to 38.
		var margin = Math.Round(size.X * 0.02, MidpointRounding.AwayFromZero);
		var frames = new System.Windows.Rect[kinds.Count];
		// Indices are split into previews, badges and free parts, and frames are stored by each
		// part's original position.
		var previews = Enumerable.Range(0, kinds.Count).Where(index => NativeStagePartPreview(kinds[index])).ToArray();
		var badges = Enumerable.Range(0, kinds.Count).Where(index => NativeStagePartBadge(kinds[index])).ToArray();
		var free = Enumerable.Range(0, kinds.Count).Where(index => !NativeStagePartPreview(kinds[index]) && !NativeStagePartBadge(kinds[index])).ToArray();
		var top = margin;
		if (previews.Length != 0)
		{
			var rows = previews.Length;
			// With only previews, they may use the full height less two margins; otherwise they
			// are capped at 55% of the height.
			var bottomReservation = free.Length == 0 && badges.Length == 0 ? size.Y - 2 * margin : size.Y * 0.55;
			// Each preview is 16:9, sized from an equal share of the width and then capped. At
			// 1920 by 1080 with two previews and notes: (1920 - 114) / 2 = 903 wide, so the height
			// is 507.9375 (under the 594 cap) and left = (1920 - 1806 - 38) / 2 = 38.
			var height = Math.Min((size.X - margin * (rows + 1)) / rows * 9 / 16, bottomReservation);
			var width = height * 16 / 9;
			var left = (size.X - width * rows - margin * (rows - 1)) / 2;
			foreach (var index in previews)
			{
				frames[index] = StandardRect(left, top, width, height);
				left += width + margin;
			}
			// Later parts start one margin below the preview row, e.g. at 583.9375 in the example
			// above.
			top += height + margin;
		}
		var region = StandardRect(margin, top, size.X - 2 * margin, size.Y - top - margin);
		// With no free parts, the badges share the region as one row of equal cells.
		if (free.Length == 0)
		{
			LayoutPart(badges, region);
			return frames;
		}
		// Badges stack in a right column when free parts occupy the left column; otherwise they row below.
		var badgeWidth = badges.Length == 0 ? 0 : Math.Round(region.Width * 0.34, MidpointRounding.AwayFromZero);
		// Free parts take the region's width less the badge column and a gap, as one row of equal
		// cells.
		LayoutPart(free, StandardRect(region.X, region.Y, region.Width - (badges.Length == 0 ? 0 : badgeWidth + margin), region.Height));
		var rowsBadge = badges.Length;
		// Badges split the region's height evenly between margins; the Max guard avoids dividing
		// by zero when there are no badges.
		var badgeHeight = (region.Height - margin * (rowsBadge - 1)) / Math.Max(rowsBadge, 1d);
		for (var index = 0; index < badges.Length; index++)
		{
			frames[badges[index]] = StandardRect(region.Right - badgeWidth, region.Y + index * (badgeHeight + margin), badgeWidth, badgeHeight);
		}
		return frames;

		// Lays the given parts side by side in equal cells separated by the margin, each as tall
		// as the area; an empty list places nothing.
		void LayoutPart(int[] indices, System.Windows.Rect area)
		{
			var cell = (area.Width - margin * (indices.Length - 1d)) / Math.Max(indices.Length, 1);
			for (var placed = 0; placed < indices.Length; placed++)
			{
				frames[indices[placed]] = StandardRect(area.X + placed * (cell + margin), area.Y, cell, area.Height);
			}
		}
	}

	private static System.Windows.Rect StandardRect(double x, double y, double width, double height)
	{
		// A negative width or height is flipped by moving the origin, since a System.Windows.Rect
		// cannot be built with negative sizes; this covers regions that previews leave too small.
		return new System.Windows.Rect(width < 0 ? x + width : x, height < 0 ? y + height : y, Math.Abs(width), Math.Abs(height));
	}

	private static StageLayoutReference NativeStageLayoutReference(SlideCue layout, int index)
	{
		// The ID is sent as text together with the name and the position passed in.
		return new StageLayoutReference(layout.ID.ToString(), layout.Name, index);
	}

	/// <summary>The concrete changes shown in a native stage-layout preview ledger.</summary>
	public sealed record StageLayoutChanges(
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<string>? Name = null,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationDifference<int>? Index = null);

	internal sealed record StageLayoutReference(string Id, string Name, int Index);
	/// <summary>
	/// Parts stays raw JSON so that ParseStageParts can check each token itself.
	/// </summary>
	internal sealed record StageLayoutCreateArgs(string? Name = null, int? Index = null, string? Template = null,
		string? Timer = null, AutomationRawJson? Parts = null);
	internal sealed record StageLayoutPartPreview(string Type, string Name, double X, double Y, double Width, double Height);
	internal sealed record StageLayoutCreatePreview(string Name, int Index, string? Template, StageLayoutPartPreview[]? Parts);
	internal sealed record StageLayoutAddedPart(string Type, string ElementId);
	internal sealed record StageLayoutCreateResult(StageLayoutReference Layout,
		[property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] StageLayoutAddedPart[]? Parts = null);
	internal sealed record StageLayoutDuplicateArgs(string? Id = null, string? Name = null);
	internal sealed record StageLayoutDuplicatePreview(StageLayoutReference Source, string Name, int Index);
	internal sealed record StageLayoutDuplicateResult(StageLayoutReference Source, StageLayoutReference Layout);
	internal sealed record StageLayoutErrorDetails(StageLayoutReference Layout);
	internal sealed record StageLayoutTemplateItem(int Index, string Name);
	internal sealed record StageLayoutTemplateListResult(StageLayoutTemplateItem[] Templates);
	internal sealed record StageLayoutUpdateArgs(string? Id = null, string? Name = null, int? Index = null);
	internal sealed record StageLayoutUpdateResult(StageLayoutReference Layout, StageLayoutChanges Changes);
	/// <summary>
	/// The data link records are serialized through AutomationRawJson.FromValue into each part's
	/// DataLink field.
	/// </summary>
	internal sealed record StageFillDataLink(string Fill);
	internal sealed record EvriVelDataLink(string Text, string? Timer);
	internal sealed record StageTextDataLink(string Text, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Content = null);
}
