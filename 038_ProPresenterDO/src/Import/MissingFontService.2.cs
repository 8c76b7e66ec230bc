/*
 * Passes detection calls through to a font detector and a session factory, and rewrites fonts in
 * presentations and themes using a map from missing font to replacement. A presentation is walked
 * through its arrangement groups and cues, and a theme through its slides; both reach each slide,
 * where only custom slides are changed. Inside those, text in closed bezier path elements and in
 * the slide note is updated, covering the document's default run settings and every run. A
 * presentation is notified after its rewrite; a theme is not.
 */
using Pro.Text;

namespace ProPresenter.DO.Import;

public sealed class MissingFontService : IMissingFontService
{
    private readonly IFontDetector _fontDetector;
    private readonly IFontDetectionSessionFactory _sessionFactory;

    public MissingFontService(IFontDetector fontDetector, IFontDetectionSessionFactory sessionFactory)
    {
        _fontDetector = fontDetector;
        _sessionFactory = sessionFactory;
    }

    public IReadOnlyCollection<MissingFontInfo> DetectMissingFonts(params Presentation.IPresentation[] presentations)
    {
        return _fontDetector.DetectMissingFonts(presentations);
    }

    public FontInfo? SuggestReplacement(FontInfo missingFont)
    {
        return _fontDetector.SuggestReplacement(missingFont);
    }

    public bool IsFontAvailable(FontInfo fontInfo)
    {
        return _fontDetector.IsFontAvailable(fontInfo);
    }

    public IFontDetectionSession CreateDetectionSession()
    {
        return _sessionFactory.Create();
    }

    public IReadOnlyCollection<FontInfo> GetAvailableSystemFonts()
    {
        return _fontDetector.GetAvailableSystemFonts();
    }

    public void ApplyFontReplacements(Presentation.IPresentation presentation,
        Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // An empty map returns before walking anything, so the presentation is not notified
        // either.
        if (fontReplacements.Count == 0) return;

        foreach (var group in presentation.ArrangementGroups)
        foreach (var cue in group.Cues)
            ApplyFontReplacementsToCue(cue, fontReplacements);

        presentation.NotifyFontReplacementsApplied();
    }

    public void ApplyFontReplacements(Themes.Theme theme, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        if (fontReplacements.Count == 0) return;
        foreach (var slide in theme)
            ApplyFontReplacementsToSlide(slide.Slide, fontReplacements);
    }

    private void ApplyFontReplacementsToCue(Cues.SlideCue cue, Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        ApplyFontReplacementsToSlide(cue.SlideAction.Slide, fontReplacements);
    }

    private static void ApplyFontReplacementsToSlide(Slide.SlideBase slide,
        Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        if (slide is not Slide.Custom.CustomSlide customSlide) return;
        ApplyFontReplacementsToCustomSlide(customSlide, fontReplacements);
    }

    private static void ApplyFontReplacementsToCustomSlide(Slide.Custom.CustomSlide customSlide,
        Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        foreach (var element in customSlide.Elements)
            ApplyFontReplacementsToElement(element, fontReplacements);
        if (customSlide.Note != null)
            ApplyFontReplacementsToTextDocument(customSlide.Note, fontReplacements);
    }

    private static void ApplyFontReplacementsToElement(Slide.Custom.Elements.SlideElementBase element,
        Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // Other element types are left as they are; for this type both Text and DisplayText are
        // rewritten.
        if (element is not Slide.Custom.Elements.ClosedBezierPath shape) return;
        ApplyFontReplacementsToTextDocument(shape.Text, fontReplacements);
        ApplyFontReplacementsToTextDocument(shape.DisplayText, fontReplacements);
    }

    private static void ApplyFontReplacementsToTextDocument(Pro.Text.TextDocument textDocument,
        Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        // The document's default run settings are handled apart from the runs, so both the
        // defaults and the per-run fonts are replaced.
        ApplyFontReplacement(textDocument.Attributes.RunSettings, fontReplacements);
        textDocument.IterateRuns(Pro.Text.Range.All, writeChanges: false, run =>
        {
            ApplyFontReplacement(run.Settings, fontReplacements);
        });
    }

    private static void ApplyFontReplacement(Pro.Text.RunSettings settings,
        Dictionary<FontInfo, FontInfo> fontReplacements)
    {
        var currentFont = settings.Font;
        if (fontReplacements.TryGetValue(currentFont, out var replacementFont))
            settings.Font = replacementFont;

        // A matching OriginalFont wins over the Font check above: with Font=A, OriginalFont=B and
        // a map of A to X and B to Y, both end as Y.
        if (!settings.OriginalFont.HasValue) return;
        var originalFont = settings.OriginalFont.Value;
        if (!fontReplacements.TryGetValue(originalFont, out var replacementOriginalFont)) return;

        // Both are set, so Font and OriginalFont end as the same replacement font.
        settings.Font = replacementOriginalFont;
        settings.OriginalFont = replacementOriginalFont;
    }
}
