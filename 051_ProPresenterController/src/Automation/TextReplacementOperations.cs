/*
 * Registers the "presentations.text.replace" automation operation, which finds literal text in the
 * text of ClosedBezierPath elements on custom slides and replaces it. Each element gets its own
 * plan, built against a clone of its document, that records the matched ranges and the before and
 * after text. The planned edits form a preview with match counts. Unless the run is a dry run,
 * every plan is then applied to the live documents within one change on the presentation's undo
 * stack.
 */
using Pro.DO;
using Pro.DO.Triggering;
using Pro.Text;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom.Elements;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Range = Pro.Text.Range;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// Mutating text edits on Canvas-slide text elements.
/// </summary>
public sealed class TextReplacementOperations : IAutomationOperations
{
    private readonly AutomationChanges _changes;
    private readonly AutomationResourceLookup _lookup;

    public static NativeTextReplacement PlanNativeTextReplacement(
        TextDocument document, string find, string replacement, bool matchCase, bool wholeWords)
    {
        // An empty pattern would match at every position, so it is rejected here as well as by the
        // caller.
        if (find.Length == 0)
            throw new AutomationException("invalid_arguments", "find is required.");
        // Escaping makes the search literal, so "a.b" matches only "a.b" and never "axb".
        var pattern = Regex.Escape(find);
        // With word boundaries added, "cat" matches in "the cat" but not inside "concat".
        if (wholeWords)
            pattern = "\\b" + pattern + "\\b";
        var options = RegexOptions.CultureInvariant | RegexOptions.NonBacktracking;
        if (!matchCase) options |= RegexOptions.IgnoreCase;
        var before = document.AllText;
        // Each match becomes a Range from its index to index plus length. A match at 4 of length 3
        // gives (4, 7).
        var ranges = Regex
            .Matches(before, pattern, options)
            .Select(match => new Range(match.Index, match.Index + match.Length))
            .ToArray();
        // The edit runs on a clone so the live document stays untouched until apply, yet After
        // reflects the real native edit.
        var edited = document.Clone();
        ReplaceNativeTextRanges(edited, ranges, replacement);
        return new(document, before, edited.AllText, ranges, replacement);
    }

    public static void ApplyNativeTextReplacement(NativeTextReplacement edit)
    {
        // The ranges were computed against Before, so applying them to text that changed since
        // planning could hit the wrong characters.
        if (edit.Document.AllText != edit.Before)
            throw new AutomationException(
                "conflict", "The text changed while its replacements were being prepared.");
        // Skips documents the plan left unchanged, such as when the replacement equals the matched
        // text.
        if (edit.Before == edit.After) return;
        ReplaceNativeTextRanges(edit.Document, edit.Ranges, edit.Replacement);
    }

    private static void ReplaceNativeTextRanges(
        TextDocument document, Range[] ranges, string replacement)
    {
        // Descending offsets keep every earlier match valid through successive native edits.
        foreach (var range in ranges.Reverse())
        {
            // The run settings at the match start are captured before removal, so the inserted
            // replacement takes on that run's formatting. They are null when no run is active
            // there.
            var settings = document.GetActiveRunSettings(range.Start, false)?.Clone();
            document.RemoveCharacters(range, true);
            document.InsertTextAndParagraphs(range.Start, replacement, settings);
        }
    }

    public TextReplacementOperations(AutomationChanges changes, AutomationResourceLookup lookup)
    {
        _changes = changes;
        _lookup = lookup;
    }

    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<TextReplaceArgs>("presentations.text.replace", async (args, context) =>
        {
            var find = args.Find;
            if (string.IsNullOrEmpty(find))
                throw new AutomationException("invalid_arguments", "find is required.");
            // A missing replacement becomes empty, which turns the operation into deletion.
            var replacement = args.Replace ?? string.Empty;
            using var target = await _lookup.PresentationTargetAsync(args.PresentationId, context, edit: true)
                .ConfigureAwait(true);
            var presentation = AutomationPresentations.EditablePresentation(target);
            // Index is the cue's position in the presentation's cue list. Cues without a custom
            // slide contribute nothing, and elements with no matches are dropped.
            var edits = AutomationPresentations.PresentationCues(presentation)
                .SelectMany((cue, index) => (cue.SlideAction?.Slide as ProPresenter.DO.Slide.Custom.CustomSlide) switch
                {
                    null => Array.Empty<(SlideCue Cue, int Index, NativeTextReplacement Edit)>(),
                    var custom => CanvasRemovalOperations.NativeElementTargets(custom, "all_text")
                        .OfType<ClosedBezierPath>()
                        .Select(element => (
                            Cue: cue,
                            Index: index,
                            Edit: PlanNativeTextReplacement(
                                element.Text, find, replacement,
                                args.MatchCase == true, args.WholeWords == true))),
                })
                .Where(item => item.Edit.Ranges.Length != 0)
                .ToArray();
            // SlidesChanged counts distinct cue IDs, because one cue can contribute several
            // elements. The Slides list holds only the first 50 element edits.
            var preview = new TextReplaceResult(
                AutomationPresentations.TargetReference(target),
                edits.Sum(item => item.Edit.Ranges.Length),
                edits.Select(item => item.Cue.ID).Distinct().Count(),
                edits.Take(50).Select(item => new TextReplaceSlideResult(
                    item.Cue.ID.ToString(), item.Index, item.Edit.Ranges.Length,
                    item.Edit.Before, item.Edit.After)).ToArray());
            // A dry run returns the preview without touching any document.
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(preview)));
            // All edits run inside a single change on the presentation's undo stack.
            if (edits.Length != 0) _changes.Change(presentation.UndoStack, context, () =>
            {
                foreach (var edit in edits)
                    ApplyNativeTextReplacement(edit.Edit);
            });
            return AutomationResult.Success(AutomationPayload.Of(preview));
        });
    }

    public sealed record NativeTextReplacement(
        TextDocument Document, string Before, string After, Range[] Ranges, string Replacement);

    /// <summary>
    /// The flags are nullable, and only an explicit true enables case matching or whole-word
    /// matching.
    /// </summary>
    internal sealed record TextReplaceArgs(
        string? PresentationId = null,
        string? Find = null,
        string? Replace = null,
        bool? MatchCase = null,
        bool? WholeWords = null);

    internal sealed record TextReplaceResult(
        AutomationReference Presentation,
        int Matches,
        int SlidesChanged,
        TextReplaceSlideResult[] Slides);

    internal sealed record TextReplaceSlideResult(
        string SlideId,
        int Index,
        int Matches,
        string Before,
        string After);
}
