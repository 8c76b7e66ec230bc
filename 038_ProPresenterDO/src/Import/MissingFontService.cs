using System.Collections.Generic;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;
using Pro.Text;

namespace ProPresenter.DO.Import;

/// <summary>
/// Service for detecting missing fonts and applying font replacements in presentations.
/// </summary>
public sealed class MissingFontService : IMissingFontService
{
    private readonly IFontDetector _fontDetector;
    private readonly IFontDetectionSessionFactory _sessionFactory;

    public MissingFontService(IFontDetector fontDetector, IFontDetectionSessionFactory sessionFactory)
    {
        _fontDetector = fontDetector;
        _sessionFactory = sessionFactory;
    }

    /// <inheritdoc />
    public IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params IPresentation[] presentations)
    {
        // Detection, suggestion and availability checks all go to the injected detector. This
        // service adds only the applying of replacements.
        return _fontDetector.DetectMissingFonts(presentations);
    }

    /// <inheritdoc />
    public FontInfo? SuggestReplacement(FontInfo missingFont)
    {
        return _fontDetector.SuggestReplacement(missingFont);
    }

    /// <inheritdoc />
    public bool IsFontAvailable(FontInfo fontInfo)
    {
        return _fontDetector.IsFontAvailable(fontInfo);
    }

    /// <inheritdoc />
    public IFontDetectionSession CreateDetectionSession()
    {
        return _sessionFactory.Create();
    }

    /// <inheritdoc />
    public IReadOnlyCollection<FontInfo> GetAvailableSystemFonts()
    {
        return _fontDetector.GetAvailableSystemFonts();
    }

    /// <inheritdoc />
    public void ApplyFontReplacements(IPresentation presentation, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // An empty map changes nothing and skips the notification.
        if (fontReplacements.Count == 0) return;

        foreach (var arrangement in presentation.ArrangementGroups)
        {
            foreach (var cue in arrangement.Cues)
            {
                ApplyFontReplacementsToCue(cue, fontReplacements);
            }
        }

        // Raised once, after every cue has been updated. Themes get no such notification.
        presentation.NotifyFontReplacementsApplied();
    }

    /// <inheritdoc />
    public void ApplyFontReplacements(Theme theme, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        if (fontReplacements.Count == 0) return;

        // Theme slides go through the same slide filter as cues, so only custom slides are
        // changed.
        foreach (var templateSlide in theme)
        {
            ApplyFontReplacementsToSlide(templateSlide.Slide, fontReplacements);
        }
    }

    /// <summary>
    /// Applies font replacements to a slide cue.
    /// </summary>
    private void ApplyFontReplacementsToCue(SlideCue cue, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        var slide = cue.SlideAction.Slide;
        ApplyFontReplacementsToSlide(slide, fontReplacements);
    }

    /// <summary>
    /// Applies font replacements to a slide.
    /// </summary>
    private static void ApplyFontReplacementsToSlide(SlideBase slide, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // Only apply to custom slides - other slide types (video, MIDI, special) don't have text that needs font replacement
        if (slide is not CustomSlide customSlide) return;

        // Get font replacements and apply them
        ApplyFontReplacementsToCustomSlide(customSlide, fontReplacements);
    }

    /// <summary>
    /// Applies font replacements to a custom slide's text elements.
    /// </summary>
    private static void ApplyFontReplacementsToCustomSlide(CustomSlide customSlide, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // Find text elements and their TextDocuments, then update the correct ones
        foreach (var element in customSlide.Elements)
        {
            ApplyFontReplacementsToElement(element, fontReplacements);
        }

        // Also replace fonts in the slide note
        if (customSlide.Note != null)
        {
            // The note is a text document in its own right, so its fonts are replaced like element
            // text.
            ApplyFontReplacementsToTextDocument(customSlide.Note, fontReplacements);
        }
    }

    /// <summary>
    /// Applies font replacements to a slide element's text.
    /// </summary>
    private static void ApplyFontReplacementsToElement(ProPresenter.DO.Slide.Custom.Elements.SlideElementBase element, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // Only ClosedBezierPath has Text/DisplayText properties
        if (element is not Slide.Custom.Elements.ClosedBezierPath closedBezier) return;

        // Text and DisplayText are separate documents, so each needs its own pass.
        ApplyFontReplacementsToTextDocument(closedBezier.Text, fontReplacements);
        ApplyFontReplacementsToTextDocument(closedBezier.DisplayText, fontReplacements);
    }

    /// <summary>
    /// Applies font replacements to a TextDocument.
    /// </summary>
    private static void ApplyFontReplacementsToTextDocument(TextDocument textDocument, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // Apply to default settings
        var defaultSettings = textDocument.Attributes.RunSettings;
        // The document's default run settings are replaced as well as every run, so a font held
        // only in the defaults is covered too.
        ApplyFontReplacement(defaultSettings, fontReplacements);

        // Apply to each run in the document
        textDocument.IterateRuns(Pro.Text.Range.All, false, run =>
        {
            ApplyFontReplacement(run.Settings, fontReplacements);
        });
    }

    /// <summary>
    /// Applies a single font replacement to run settings.
    /// </summary>
    private static void ApplyFontReplacement(RunSettings settings, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // Apply to the primary font
        var currentFont = settings.Font;
        // A font is replaced only when it equals a key under the dictionary's comparer.
        if (fontReplacements.TryGetValue(currentFont, out var replacementFont))
        {
            settings.Font = replacementFont;
        }

        // Apply to the original font as well (both should match)
        if (settings.OriginalFont.HasValue &&
            fontReplacements.TryGetValue(settings.OriginalFont.Value, out var replacementOriginal))
        {
            // A match on OriginalFont overrides the Font step above and sets both. Font=A and
            // OriginalFont=B with {A→X, B→Y} ends as Font=Y and OriginalFont=Y. Without such a
            // match, OriginalFont stays unchanged even when Font was replaced.
            settings.Font = replacementOriginal;
            settings.OriginalFont = replacementOriginal;
        }
    }
}
