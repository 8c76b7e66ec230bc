/*
 * Static helpers that automation commands use to check input, find slides and text elements in a
 * presentation, rewrite slide text, and build summary records for output. Failures become
 * AutomationException, with the code "invalid_arguments" for bad input or "conflict" for a state
 * that refuses the edit. The summary records mark their optional members with WhenWritingNull, so
 * those members are left out of serialized JSON when they are null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Serialization;
using Pro.Entity.Persistence;
using Pro.Text;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Controller.Automation;

/// <summary>Shared presentation validation, lookup, and summaries.</summary>
public static class AutomationPresentations
{
    /// <summary>
    /// Builds the reference from the cue's document descriptor ID, paired with the cue's own name.
    /// </summary>
    public static AutomationReference PresentationReference(DocumentCue cue) => AutomationArguments.Ref(cue.DocumentAction.Descriptor.ID, cue.Name);

    /// <summary>
    /// Returns quietly only when the outcome is Relocated; every other outcome throws.
    /// </summary>
    public static void RequireRelocation(DocumentRelocation relocation, Func<AutomationRelocationDetails, AutomationPayload?>? details = null)
    {
        if (relocation.Outcome == DocumentRelocationOutcome.Relocated)
            return;
        // Carries the outcome name, the suggested name and any invalid-name reason so the caller
        // can inspect them before retrying.
        AutomationRelocationDetails relocationDetails = new(relocation.Outcome.ToString(), relocation.SuggestedName, relocation.InvalidNameReason?.ToString());
        // InvalidName maps to invalid_arguments and any other outcome maps to conflict. A supplied
        // details callback shapes the payload; without one, the details record is wrapped
        // directly.
        throw new AutomationException(relocation.Outcome == DocumentRelocationOutcome.InvalidName ? "invalid_arguments" : "conflict", "Core refused the relocation; inspect the outcome before retrying.", details == null ? AutomationPayload.Of(relocationDetails) : details(relocationDetails));
    }

    public static void ValidateFilename(string name)
    {
        // Rejects names the library flags, any OS-invalid filename character, "." and "..", and
        // names ending in a dot or a space. For example, "Hymn." and "Hymn " both throw.
        if (LibraryHelper.IsInvalidManagedDocumentName(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) is >= 0 || name == "." || name == ".." || name.EndsWith('.') || name.EndsWith(' '))
            throw new AutomationException("invalid_arguments", name + " is not a filename ProPresenter can use.");
    }

    public static CustomPresentation EditablePresentation(ResidentDocument target)
    {
        // Only a CustomPresentation can be edited; any other presentation type throws conflict.
        return target.Presentation as CustomPresentation
            ?? throw new AutomationException("conflict", "This presentation does not support slide editing.");
    }

    /// <summary>
    /// Unlike PresentationReference, the name here comes from the descriptor rather than from a
    /// cue.
    /// </summary>
    public static AutomationReference TargetReference(ResidentDocument target) => AutomationArguments.Ref(target.Action.Descriptor.ID, target.Action.Descriptor.Name);

    public static SlideCue FindSlide(string slideId, CustomPresentation presentation)
    {
        // The slide_id is first checked by RequireText. Find then matches it against every cue in
        // the presentation by ID or by name.
        return AutomationArguments.Find(AutomationArguments.RequireText(slideId, "slide_id"), PresentationCues(presentation), "slide", c => c.ID, c => c.Name);
    }

    /// <summary>
    /// Flattens the cues group by group, in the order of ArrangementGroups.
    /// </summary>
    public static IEnumerable<SlideCue> PresentationCues(PresentationBase presentation) => presentation.ArrangementGroups.SelectMany(static group => group.Cues);

    public static ClosedBezierPath TextElement(SlideCue cue, string? identifier)
    {
        if (cue.SlideAction?.Slide is not CustomSlide slide)
            throw new AutomationException("invalid_arguments", "This cue has no editable slide.");
        // With no identifier, the slide's primary text element is used, and it is not created if
        // missing. Otherwise the identifier is matched by ID or name among the ClosedBezierPath
        // elements.
        ClosedBezierPath? Element = identifier is null
            ? slide.GetPrimaryTextElement(createIfMissing: false)
            : AutomationArguments.Find(identifier, slide.Elements.OfType<ClosedBezierPath>(), "text element", item => item.ID, item => item.Name);
        if (Element is null)
            throw new AutomationException("invalid_arguments", "This slide has no text element.");
        // Elements whose TextLink is enabled are refused with conflict.
        if (Element.TextLink.IsEnabled)
            throw new AutomationException("conflict", "This element gets its text from a data link; change the link instead.");
        return Element;
    }

    public static void ReplacePlainText(TextDocument document, string text)
    {
        // Identical text leaves the document untouched.
        if (document.AllText == text)
            return;
        // Cloning the run settings at offset 0 lets the new text keep the formatting of the first
        // run. The value is null when there are no active settings.
        RunSettings? rs = document.GetActiveRunSettings(0)?.Clone();
        document.ReplaceTextAndParagraphs(document.EntireRange, text, rs);
    }

    public static AutomationSlideDescription SlideDescription(SlideCue cue, int index)
    {
        CustomSlide? slide = cue.SlideAction?.Slide as CustomSlide;
        ClosedBezierPath[] items = slide?.Elements.OfType<ClosedBezierPath>().ToArray() ?? [];
        // An empty label becomes null. Elements are listed only when the slide has two or more
        // text elements, so zero or one gives null. Notes appear only when the note text has at
        // least one character. A slide that is not a CustomSlide yields null Text.
        return new AutomationSlideDescription(cue.ID.ToString(), index, string.IsNullOrEmpty(cue.SlideAction?.Label.Text) ? null : cue.SlideAction.Label.Text, cue.IsEnabled, slide?.GetPrimaryTextElement(createIfMissing: false)?.Text.AllText, items.Length is <= 1 ? null : [.. items.Select(static element => new AutomationSlideElementSummary(element.ID.ToString(), element.Name, element.Text.AllText))], slide?.Note?.AllText is [_, ..] note ? note : null);
    }

    public static AutomationPresentationGroupDescription PresentationGroupDescription(CueGroup group, AutomationSlideDescription[]? slides = null)
    {
        // The label colour is converted with Hex. Null slides are left out of the output.
        return new AutomationPresentationGroupDescription(group.ID.ToString(), group.Label.Text, AutomationArguments.Hex(group.Label.Color), slides);
    }

    /// <summary>
    /// Each group in the arrangement becomes a reference built from its ID and label text.
    /// </summary>
    public static AutomationArrangementDescription ArrangementDescription(IArrangement arrangement) => new(arrangement.ID.ToString(), arrangement.Name, arrangement.Select(static group => AutomationArguments.Ref(group.ID, group.Label.Text)).ToArray());
}

/// <summary>Outcome and name details for a refused document relocation.</summary>
public sealed record AutomationRelocationDetails(string Outcome, string? SuggestedName, string? InvalidNameReason);

/// <summary>Rich summary of one slide in a presentation.</summary>
public sealed record AutomationSlideDescription(string Id, int Index, string? Label, bool Enabled, string? Text, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationSlideElementSummary[]? Elements = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Notes = null);

/// <summary>Rich group summary with optional nested slides.</summary>
public sealed record AutomationPresentationGroupDescription(string Id, string Name, string Color, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationSlideDescription[]? Slides = null);

/// <summary>Summary of one text element on a slide.</summary>
public sealed record AutomationSlideElementSummary(string Id, string Name, string Text);
