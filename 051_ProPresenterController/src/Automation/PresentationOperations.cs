/*
 * Registers four named automation operations: one reads a presentation's content, one updates a
 * slide, one removes a slide, and one updates notes and RALVAVIA metadata. Each handler resolves
 * its presentation through the lookup, passing false for the read and true for the three edits.
 * Edits first validate the request and compute old-to-new differences from the current state. On a
 * dry run they return those differences as a preview and change nothing. Otherwise they apply the
 * changes inside a single `_changes.Change` call against the presentation's undo stack and return
 * the same description.
 */
namespace ProPresenter.Controller.Automation;

using System.Text.Json.Serialization;
using Pro.DO.Label;
using Pro.DO.Triggering;
using Pro.Common.Components.Reversibility;
using Pro.Text;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

/// <summary>
/// Holds no per-request state; every handler works only on the document it resolves, so the
/// operations can be registered once and reused.
/// </summary>
public sealed class PresentationOperations : IAutomationOperations
{
   /// <summary>
   /// Runs every mutation against the presentation's undo stack and the request context.
   /// </summary>
   private readonly AutomationChanges _changes;

   private readonly AutomationResourceLookup _lookup;
   /// <summary>
   /// Used only by the slide update, to find a label's color by the label's name.
   /// </summary>
   private readonly IProPresenterResourceService _resources;

   public PresentationOperations(AutomationChanges changes, AutomationResourceLookup lookup,
      IProPresenterResourceService resources)
   {
      _changes = changes;
      _lookup = lookup;
      _resources = resources;
   }

   public void Register(AutomationOperationRegistry registry)
   {
      // Read-only operation, which is why the lookup flag is false and nothing goes through
      // `_changes`.
      registry.Add<PresentationIdArgs, PresentationContentResult>("presentations.content.get",
         async (args, context) =>
         {
            using var document = await _lookup.PresentationTargetAsync(args.PresentationId, context, false);
            var presentation = AutomationPresentations.EditablePresentation(document);
            // One counter is shared across all groups, so slide indexes run through the whole
            // presentation rather than restarting per group. The inner `ToArray` forces each
            // group's lambda in order. For example, groups of 2 and 3 cues give indexes 0, 1 and
            // then 2, 3, 4.
            var slideIndex = 0;

            return new PresentationContentResult(
               document.Action.Descriptor.ID.ToString(),
               document.Action.Descriptor.Name,
               presentation.Notes,
               RalvaviaDescription(presentation.RALVAVIAInfo),
               AutomationPresentations.PresentationCues(presentation).Count(),
               presentation.ActiveArrangement?.ID.ToString(),
               presentation.ArrangementGroups.Select(group =>
                     AutomationPresentations.PresentationGroupDescription(group,
                        group.Cues.Select(cue => AutomationPresentations.SlideDescription(cue, slideIndex++))
                           .ToArray()))
                  .ToArray(),
               presentation.Arrangements.Select(AutomationPresentations.ArrangementDescription).ToArray());
         });

      registry.AddResult<SlideUpdateArgs>("presentations.slides.update", async (args, context) =>
      {
         using var document = await _lookup.PresentationTargetAsync(args.PresentationId, context, true);
         var presentation = AutomationPresentations.EditablePresentation(document);
         var cue = AutomationPresentations.FindSlide(args.SlideId, presentation);
         // A cue without a slide action cannot be edited here, so the request fails before any
         // change or preview.
         var slide = cue.SlideAction?.Slide ?? throw new AutomationException("invalid_arguments",
            "The cue has no slide.");

         // At least one field must be present. An empty string still counts as given, because only
         // null means "leave unchanged".
         if (args.Text is null && args.Label is null && args.Enabled is null && args.Notes is null)
            throw new AutomationException("invalid_arguments",
               "Give text, label, enabled, or notes to change.");

         // The text element is resolved only when text is requested, so a bad or missing element
         // id fails only requests that edit text.
         var element = args.Text is null
            ? null
            : AutomationPresentations.TextElement(cue, AutomationArguments.OptionalText(args.ElementId));

         // All validation happens before any mutation, so a rejected request leaves the slide
         // untouched.
         if (args.Notes is not null && slide.Note is null)
            throw new AutomationException("invalid_arguments", "This slide has no notes document.");

         // Differences are read from the current state before anything is written, so they
         // describe old versus requested values. Fields not requested stay null and are omitted
         // from the JSON.
         var changes = new SlideUpdateChanges(
            args.Text is null
               ? null
               : AutomationArguments.DifferenceOf(element?.Text.AllText, args.Text),
            args.Label is null
               ? null
               : AutomationArguments.DifferenceOf(cue.SlideAction?.Label.Text, args.Label),
            args.Enabled is null ? null : AutomationArguments.DifferenceOf(cue.IsEnabled, args.Enabled.Value),
            args.Notes is null ? null : AutomationArguments.DifferenceOf(slide.Note?.AllText, args.Notes));

         if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
               new SlideUpdatePreview(AutomationPresentations.TargetReference(document), cue.ID.ToString(),
                  changes))));

         // All four edits share one `Change` call, so they are grouped against the same undo
         // stack.
         _changes.Change(presentation.UndoStack, context, () =>
         {
            if (args.Text is not null && element is not null)
               AutomationPresentations.ReplacePlainText(element.Text, args.Text);
            if (args.Label is not null && cue.SlideAction is { } action)
            {
               // Label names match case-insensitively, but the text is stored exactly as
               // requested. If no configured label matches, the color is set to null, which clears
               // any previous color.
               var label = _resources.SlideLabels.FirstOrDefault(item =>
                  string.Equals(item.Name, args.Label, StringComparison.OrdinalIgnoreCase));

               action.Label.Text = args.Label;
               action.Label.Color = label?.Color;
            }

            if (args.Enabled is not null)
               cue.IsEnabled = args.Enabled.Value;
            if (args.Notes is not null && slide.Note is { } note)
               AutomationPresentations.ReplacePlainText(note, args.Notes);
         });

         // The slide's index comes from its position in the flattened cue list after the update.
         return AutomationResult.Success(AutomationPayload.Of(new PresentationSlideResult(
            AutomationPresentations.TargetReference(document),
            AutomationPresentations.SlideDescription(cue,
               AutomationPresentations.PresentationCues(presentation).ToList().IndexOf(cue)))));
      });

      registry.AddResult<PresentationSlideArgs>("presentations.slides.remove",
         async (args, context) =>
         {
            using var document = await _lookup.PresentationTargetAsync(args.PresentationId, context, true);
            var presentation = AutomationPresentations.EditablePresentation(document);
            var cue = AutomationPresentations.FindSlide(args.SlideId, presentation);
            // The description is captured before removal, so it records the slide's index while
            // the cue is still in the list.
            var removed = AutomationPresentations.SlideDescription(cue,
               AutomationPresentations.PresentationCues(presentation).ToList().IndexOf(cue));

            if (context.DryRun)
               return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                  new PresentationSlideResult(AutomationPresentations.TargetReference(document),
                     removed))));

            // Removes just this one cue through the presentation's own method, inside the
            // undo-tracked change.
            _changes.Change(presentation.UndoStack, context,
               () => presentation.RemoveCues([cue], true));

            return AutomationResult.Success(AutomationPayload.Of(new PresentationSlideRemovedResult(
               AutomationPresentations.TargetReference(document), removed)));
         });

      registry.AddResult<PresentationMetadataUpdateArgs>("presentations.metadata.update",
         async (args, context) =>
         {
            using var document = await _lookup.PresentationTargetAsync(args.PresentationId, context, true);
            var presentation = AutomationPresentations.EditablePresentation(document);
            var ralvavia = presentation.RALVAVIAInfo;
            // Writes are queued here while the differences are computed, and run only after the
            // dry-run check. The number of queued writes also decides whether anything was
            // requested at all.
            var setters = new List<Action>();

            // Returns null and queues nothing when the field is absent. Otherwise the value is
            // trimmed, a write is queued and the difference is returned. For example, a request of
            // "  Amazing Grace " against a stored "Grace" reports Grace → Amazing Grace and stores
            // the trimmed text.
            AutomationDifference<string>? Difference(string? requested, Func<string?> get,
               Action<string?> set)
            {
               if (requested is null)
                  return null;

               var value = requested.Trim();
               setters.Add(() => set(value));
               return AutomationArguments.DifferenceOf(get(), value);
            }

            AutomationDifference<string>? notes = null;

            if (args.Notes is not null)
            {
               // Captured when the request is read, so undo restores the notes as they were seen
               // then. Notes are not trimmed, unlike the RALVAVIA fields.
               var previous = presentation.Notes;
               notes = AutomationArguments.DifferenceOf(previous, args.Notes);

               // Notes get their own undo entry, committed with the captured previous value and
               // the requested value. The queued write applies the value first and then commits
               // the pair that reverses and reapplies it.
               setters.Add(() =>
               {
                  static void Set(PresentationBase presentation, string? notes) =>
                     presentation.Notes = notes;

                  // When the requested notes equal the captured ones, nothing is written and no
                  // undo entry is committed, though the difference is still reported.
                  if (previous == args.Notes)
                     return;

                  Set(presentation, args.Notes);
                  presentation.UndoStack.Commit(() => Set(presentation, previous),
                     () => Set(presentation, args.Notes));
               });
            }

            // A null ralvavia object makes every field below null, so only notes can be queued.
            var requested = args.Ralvavia;
            var title = Difference(requested?.SongTitle, () => ralvavia.Title,
               value => ralvavia.Title = value);
            var author = Difference(requested?.Author, () => ralvavia.Author, value => ralvavia.Author = value);
            var artist = Difference(requested?.Artist, () => ralvavia.Artist, value => ralvavia.Artist = value);
            var album = Difference(requested?.Album, () => ralvavia.Album, value => ralvavia.Album = value);
            var publisher = Difference(requested?.Publisher, () => ralvavia.Publisher,
               value => ralvavia.Publisher = value);
            var year = Difference(requested?.CopyrightYear, () => ralvavia.Copyright,
               value => ralvavia.Copyright = value);
            var number = Difference(requested?.SongNumber, () => ralvavia.SongNumber,
               value => ralvavia.SongNumber = value);

            AutomationDifference<bool>? display = null;

            // Display is a bool and is not trimmed. It is queued only when the request gives an
            // explicit value.
            if (requested?.Display is { } shown)
            {
               display = AutomationArguments.DifferenceOf(ralvavia.Display, shown);
               setters.Add(() => ralvavia.Display = shown);
            }

            // The check is whether anything was requested, not whether anything differs. A field
            // given with its current value still counts, but an empty ralvavia object does not.
            if (setters.Count == 0)
               throw new AutomationException("invalid_arguments",
                  "Give notes or ralvavia fields to change.");

            // One result object serves both the dry-run preview and the applied response, so both
            // report identical differences.
            var result = new PresentationMetadataUpdateResult(
               AutomationPresentations.TargetReference(document), new PresentationMetadataChanges(
                  notes, title, author, artist, album, publisher, year, number, display));

            if (context.DryRun)
               return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));

            // Setters run in the order they were added: notes first, then the RALVAVIA text fields,
            // then display.
            _changes.Change(presentation.UndoStack, context, () => setters.ForEach(set => set()));

            // The returned differences were computed before the writes ran, so they still show the
            // values as they were.
            return AutomationResult.Success(AutomationPayload.Of(result));
         });
   }

   private static RalvaviaDescriptionModel RalvaviaDescription(RALVAVIAData ralvavia) => new(ralvavia.Display,
      NonEmpty(ralvavia.Title), NonEmpty(ralvavia.Author), NonEmpty(ralvavia.Artist), NonEmpty(ralvavia.Album),
      NonEmpty(ralvavia.Publisher), NonEmpty(ralvavia.Copyright), NonEmpty(ralvavia.SongNumber));

   /// <summary>
   /// Only null and zero-length strings become null. A string of spaces is kept as it is.
   /// </summary>
   private static string? NonEmpty(string? value) => value is { Length: > 0 } ? value : null;

   /// <summary>
   /// Every argument defaults to null, so absent JSON properties bind to null. The lookup and
   /// cue-finding helpers then deal with missing ids.
   /// </summary>
   internal sealed record PresentationIdArgs(string? PresentationId = null);

   internal sealed record PresentationSlideArgs(string? PresentationId = null, string? SlideId = null);

   /// <summary>
   /// ElementId matters only when Text is given; the other fields are applied to the cue or slide
   /// directly.
   /// </summary>
   internal sealed record SlideUpdateArgs(string? PresentationId = null, string? SlideId = null,
      string? Text = null, string? Label = null, bool? Enabled = null, string? Notes = null,
      string? ElementId = null);

   /// <summary>
   /// All text fields are trimmed before use, while Display is applied as given.
   /// </summary>
   internal sealed record RalvaviaUpdateArgs(string? SongTitle = null, string? Author = null,
      string? Artist = null, string? Album = null, string? Publisher = null,
      string? CopyrightYear = null, string? SongNumber = null, bool? Display = null);

   internal sealed record PresentationMetadataUpdateArgs(string? PresentationId = null,
      string? Notes = null, RalvaviaUpdateArgs? Ralvavia = null);

   /// <summary>
   /// Display is always serialized, even when false. The text fields are omitted when null, which
   /// is also how empty stored values appear.
   /// </summary>
   internal sealed record RalvaviaDescriptionModel(bool Display,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      string? SongTitle = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      string? Author = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      string? Artist = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      string? Album = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      string? Publisher = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      string? CopyrightYear = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      string? SongNumber = null);

   /// <summary>
   /// SlideCount comes from the flattened cue list, while Groups lists each group's slides with
   /// their running indexes.
   /// </summary>
   internal sealed record PresentationContentResult(string Id, string Name, string? Notes,
      RalvaviaDescriptionModel Ralvavia, int SlideCount, string? SelectedArrangementId,
      AutomationPresentationGroupDescription[] Groups, AutomationArrangementDescription[] Arrangements);

   /// <summary>
   /// Only requested fields are non-null, so a preview lists just the fields the caller asked to
   /// change.
   /// </summary>
   internal sealed record SlideUpdateChanges(
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Text = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Label = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<bool>? Enabled = null,
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Notes = null);

   /// <summary>
   /// Returned only on a dry run of a slide update, identifying the presentation and cue by id.
   /// </summary>
   internal sealed record SlideUpdatePreview(AutomationReference Presentation, string SlideId,
      SlideUpdateChanges Changes);

   internal sealed record PresentationSlideResult(AutomationReference Presentation,
      AutomationSlideDescription Slide);

   /// <summary>
   /// Returned after a removal is applied, carrying the slide description captured before the cue
   /// was removed.
   /// </summary>
   internal sealed record PresentationSlideRemovedResult(AutomationReference Presentation,
      AutomationSlideDescription Removed);

   /// <summary>
   /// The dotted names keep the RALVAVIA fields distinguishable from notes in one flat change map. Only
   /// fields that were requested are written.
   /// </summary>
   internal sealed record PresentationMetadataChanges(
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Notes = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.song_title")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? SongTitle = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.author")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Author = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.artist")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Artist = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.album")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Album = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.publisher")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? Publisher = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.copyright_year")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? CopyrightYear = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.song_number")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<string>? SongNumber = null,
      [property: System.Text.Json.Serialization.JsonPropertyName("ralvavia.display")]
      [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
      AutomationDifference<bool>? Display = null);

   /// <summary>
   /// Returned both as the dry-run preview and after the metadata changes are applied.
   /// </summary>
   internal sealed record PresentationMetadataUpdateResult(AutomationReference Presentation,
      PresentationMetadataChanges Changes);
}
