/*
 * Sets or removes a native background (a full-slide image rectangle plus an optional shade
 * rectangle) on chosen slides, and applies a computed text design to each slide's main text box.
 * Both handlers resolve the presentation, ask core behaviors for computed styles
 * ("background_shade", "design_layout", "color", "element_style"), snapshot the target slides, and
 * check the snapshot again after each await before committing through _changes.Change on the
 * presentation's undo stack. When a design request includes an image, the design handler routes
 * through the background handler, passing its own validation, text edits and result as extra
 * arguments so text and background are applied in the same change. Dry runs return a preview
 * payload and leave slides and media untouched.
 */
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.CoreApplication.Automation;
using Pro.DO;
using ProPresenter.Controller.Automation;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using System.Collections.Immutable;
using System.Text.Json.Serialization;

namespace ProPresenter.Automation;

public sealed class SlideDesignOperations : IAutomationOperations
{
    private readonly AutomationBehaviors _behaviors;
    private readonly AutomationChanges _changes;
    private readonly IProPresenterDOFactoryProvider _factory;
    private readonly AutomationResourceLookup _lookup;
    private readonly IMediaFactory _mediaFactory;
    private readonly AutomationMediaImporter _mediaImporter;
    private readonly IWorkspacePathProvider _workspacePaths;
    /// <summary>
    /// Background elements are recognised only by these names, so elements created under a
    /// different name would not be replaced or counted by later calls.
    /// </summary>
    private const string NativeBackgroundImageName = "Background Image";
    private const string NativeBackgroundShadeName = "Background Shade";
    public SlideDesignOperations(
        AutomationBehaviors behaviors,
        AutomationChanges changes,
        IProPresenterDOFactoryProvider factory,
        AutomationResourceLookup lookup,
        IMediaFactory mediaFactory,
        AutomationMediaImporter mediaImporter,
        IWorkspacePathProvider workspacePaths)
    {
        _behaviors = behaviors;
        _changes = changes;
        _factory = factory;
        _lookup = lookup;
        _mediaFactory = mediaFactory;
        _mediaImporter = mediaImporter;
        _workspacePaths = workspacePaths;
    }
    /// <summary>
    /// Maps the two operation names to their handlers; neither operation can be called until
    /// Register runs.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<BackgroundSetArgs>("presentations.slides.background.set", SetNativeSlideBackgroundAsync);
        registry.AddResult<DesignApplyArgs>("presentations.design.apply", ApplyNativeDesignAsync);
    }

    private Task<AutomationResult> SetNativeSlideBackgroundAsync(BackgroundSetArgs args, AutomationNativeContext context) =>
        ChangeNativeSlideBackgroundAsync(args, context);

    /// <summary>
    /// Shared by plain background set and design apply: validateAdditional runs inside every
    /// consistency check, applyAdditional runs inside the same undoable change, and a non-null
    /// designResult replaces the background result as the returned payload.
    /// </summary>
    private async Task<AutomationResult> ChangeNativeSlideBackgroundAsync(
        BackgroundSetArgs args, AutomationNativeContext context, Action? validateAdditional = null, Action? applyAdditional = null,
        DesignApplyResult? designResult = null)
    {
        // The import scope supplies its own cancellation token, and context is rebuilt with it so
        // every later await and import uses that token.
        using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken); context = context with { CancellationToken = scope.CancellationToken };
        using var target = await _lookup.PresentationTargetAsync(args.PresentationId, context, true);
        var presentation = AutomationPresentations.EditablePresentation(target);
        // Every targeted cue must hold a CustomSlide; one without a canvas fails the whole call
        // before anything is prepared.
        var canvases = AutomationTransitions.SlideTargets(args.SlideIds, presentation).Select(cue =>
            cue.SlideAction?.Slide is CustomSlide slide ? (Cue: cue, Slide: slide)
                : throw new AutomationException("conflict", $"Slide {cue.ID} has no canvas.")).ToArray();
        // Element lists captured now are compared against the live slides after each await to
        // detect concurrent edits.
        var expected = canvases.Select(canvas => canvas.Slide.Elements.ToArray()).ToArray();
        var size = presentation.Size;
        // Exactly one of image or remove is allowed: Remove=true with an image, or Remove=false
        // without one, makes both sides equal and throws.
        if (args.Remove == (AutomationArguments.OptionalText(args.Image) is not null))
            throw new AutomationException("invalid_arguments", "Give image, or remove true to take the background away.");
        var image = AutomationArguments.OptionalText(args.Image);
        if (image is not null)
        {
            // The image path goes through the same bin path mapping and playlist media checks as
            // other imports, then must have an image file extension.
            image = BinImportOperations.BinPaths([image])[0];
            PlaylistMediaOperations.ValidatePlaylistMediaPaths([image]);
            if (!FilenameExtensions.IsImageFile(image)) throw new AutomationException("invalid_arguments", "image must be an image file.");
        }
        // The shade is requested even when removing, with default opacity 0.45 and side "all"; a
        // null Style from core means no shade rectangle is built.
        var shade = await _behaviors.PrepareAsync<BackgroundShadeResponse>("background_shade", new BackgroundShadeRequest(size.X, size.Y, new(args.Shade, args.ShadeSide), 0.45, "all"), context);
        var shadeStyle = shade.Style;
        var fill = shadeStyle is null ? null : await PrepareNativeBackgroundFillAsync(shadeStyle, context);
        // Throws a conflict if the workspace is gone, the presentation was resized, or any target
        // cue was removed, given another slide or had its elements changed since the snapshot.
        void Validate()
        {
            _changes.RequireWorkspace(context);
            if (presentation.Size != size || canvases.Where((canvas, index) => !AutomationPresentations.PresentationCues(presentation).Contains(canvas.Cue)
                || canvas.Cue.SlideAction?.Slide != canvas.Slide || !canvas.Slide.Elements.SequenceEqual(expected[index])).Any())
                throw new AutomationException("conflict", "A slide changed while preparing its background.");
            validateAdditional?.Invoke();
        }
        // Removal path only: passing a null image clears existing background elements without
        // inserting new ones.
        void Place()
        {
            foreach (var canvas in canvases) SlideDesignOperations.PlaceNativeBackground(canvas.Slide, null, null);
            applyAdditional?.Invoke();
        }
        Validate();
        // The result is built before the change, so Replaced counts background elements present at
        // this point; the shade summary appears only when an image is set.
        var result = designResult is null
            ? ResultOrPreview(new BackgroundSetResult(AutomationPresentations.TargetReference(target), canvases.Length, canvases.Sum(canvas => NativeBackgroundElements(canvas.Slide).Length), image, image is null ? null : new(shade.Opacity, shade.Side)), context.DryRun)
            : ResultOrPreview(designResult, context.DryRun);
        // Returning here on a dry run means no media is imported and nothing needs releasing.
        if (context.DryRun) return result;
        // Removal needs no media work, so it commits immediately as one change.
        if (image is null) { _changes.Change(presentation.UndoStack, context, Place); return result; }
        AutomationMediaImporter.PreparedBinCue? prepared = null;
        AutomationCopiedMedia? copies = null;
        var images = new List<RectangleShape>();
        try
        {
            prepared = await _mediaImporter.PrepareBinCueAsync(image, false, false, context, false);
            // Each await below can let other code edit the presentation, so Validate follows every
            // one of them.
            Validate();
            var media = prepared.Cue.MediaAction?.VisualMedia
                ?? throw new AutomationException("unavailable", "The imported image is not available.");
            await BinImportOperations.WaitForImportedBinMetadataAsync(media, context.CancellationToken);
            Validate();
            // One full-slide rectangle per canvas: the first reuses the imported media and the
            // rest get clones, so with three slides images[0] holds media and images[1] and
            // images[2] hold copies.
            for (var index = 0; index < canvases.Length; index++)
                images.Add(new RectangleShape(_factory) { Name = NativeBackgroundImageName, Position = Vector2<double>.Zero, Size = size,
                    Fill = new MediaFill(_mediaFactory) { Media = index == 0 ? media : (VisualMedia)media.Clone(), ScaleType = Pro.ssAPI.ScaleBehavior.ScaleToFill } });
            // Only the cloned file media (from the second image onward) is tracked for copying; it
            // is retained after the change commits and rolled back if the operation fails.
            copies = new AutomationCopiedMedia(ProPresenter.DO.Slide.Custom.CustomSlide.GetTrackedMediaFromElements(images.Skip(1).ToArray()).OfType<FileMediaBase>());
            await copies.PrepareAsync(Validate, context.CancellationToken);
            Validate();
            // One shade rectangle per canvas with its own cloned fill, or a null entry when core
            // gave no shade style.
            var shades = canvases.Select(canvas => fill is null ? null : new RectangleShape(_factory) { Name = NativeBackgroundShadeName, Position = Vector2<double>.Zero, Size = size,
                Fill = ((Pro.Common.Components.ICloneable<IFill>)fill).Clone() }).ToArray();
            void Apply()
            {
                for (var index = 0; index < canvases.Length; index++)
                    PlaceNativeBackground(canvases[index].Slide, images[index], shades[index]);
                applyAdditional?.Invoke();
            }
            // Copies are retained only after the change has been applied, so a failure inside
            // Change still reaches the rollback below.
            _changes.Change(presentation.UndoStack, context, Apply); copies.Retain(); return result;
        }
        catch (Exception error)
        {
            // Images that did land on their slides keep their media: their tracked files are
            // retained before rolling back the remaining copies.
            var preparedImages = images.Where((_, index) => canvases[index].Slide.Elements.Contains(images[index])).ToArray();
            if (copies is not null) { copies.Retain(ProPresenter.DO.Slide.Custom.CustomSlide.GetTrackedMediaFromElements(preparedImages).OfType<FileMediaBase>()); await copies.RollbackAsync(error); }
            // If any slide's elements now differ from the snapshot, the error lists those slide
            // IDs with the original message; otherwise the original exception is rethrown
            // unchanged.
            var damaged = canvases.Where((canvas, index) => !canvas.Slide.Elements.SequenceEqual(expected[index])).ToArray();
            if (damaged.Length > 0) throw new AutomationException("unavailable", "Some slide backgrounds changed before the operation failed.", AutomationPayload.Of(new BackgroundErrorDetails(error.Message,
                damaged.Select(canvas => canvas.Cue.ID.ToString()).ToArray())));
            throw;
        }
        finally
        {
            // The prepared cue's media action is always disposed; the prepared bin cue is released
            // unless the first image, which shares its media, is now on the first slide.
            if (prepared is not null) { prepared.Cue.MediaAction?.Dispose(); if (images.Count == 0 || !canvases[0].Slide.Elements.Contains(images[0])) await _mediaImporter.ReleasePreparedBinCueAsync(prepared); }
        }
    }

    /// <summary>
    /// Uses a solid fill when fill_color resolves to a color; otherwise every gradient color string
    /// is resolved through the "color" behavior and the angle defaults to 0 before conversion to a
    /// Cartesian angle.
    /// </summary>
    private async Task<IFill> PrepareNativeBackgroundFillAsync(BackgroundShadeStyle style, AutomationNativeContext context)
    {
        if (await _behaviors.OptionalColorAsync(style.FillColor, "fill_color", context) is { } color) return new SolidColorFill { Color = color };
        var colors = style.FillGradient?.Colors ?? throw new AutomationException("internal", "Core returned no background shade fill.");
        var resolved = new List<System.Windows.Media.Color>();
        foreach (var value in colors) resolved.Add(AutomationArguments.ComponentColor(await _behaviors.PrepareAsync<AutomationColorComponents>("color", new AutomationColorBehaviorArgs(value), context)));
        return new GradientColorFill { ColorStops = [.. resolved], Angle = (style.FillGradient!.Angle ?? 0).ToCartesianAngle() };
    }

    /// <summary>
    /// Locked elements are excluded even when their names match, so a locked background is neither
    /// replaced nor removed.
    /// </summary>
    public static SlideElementBase[] NativeBackgroundElements(CustomSlide slide) => slide.Elements.Where(element => !element.IsLocked && element.Name is NativeBackgroundImageName or NativeBackgroundShadeName).ToArray();

    /// <summary>
    /// Removes every unlocked background element first, then inserts the shade followed by the
    /// image when an image is given; a shade passed without an image is not inserted.
    /// </summary>
    public static void PlaceNativeBackground(CustomSlide slide, SlideElementBase? image, SlideElementBase? shade)
    {
        foreach (var element in NativeBackgroundElements(slide).ToArray()) slide.RemoveElement(element, true, true);
        if (image is not null) SlideCopyOperations.InsertNativeElements(slide, shade is null ? [image] : [shade, image], true);
    }

    /// <summary>
    /// Computes layout, shade, colors and text styles from core, prepares a new text document for
    /// each slide's main text box, then commits all edits (and any background) in one change.
    /// </summary>
    private async Task<AutomationResult> ApplyNativeDesignAsync(DesignApplyArgs args, AutomationNativeContext context)
    {
        using var scope = new AutomationImportScope(_workspacePaths, context.CancellationToken);
        context = context with { CancellationToken = scope.CancellationToken };
        using var target = await _lookup.PresentationTargetAsync(args.PresentationId, context, true);
        var presentation = AutomationPresentations.EditablePresentation(target);
        var cues = AutomationTransitions.SlideTargets(args.SlideIds, presentation);
        var size = presentation.Size;
        // The summary must be a non-empty, non-null JSON object that deserializes to
        // DesignLayoutSummary, or the call fails as internal.
        var layout = await _behaviors.PrepareAsync<DesignLayoutResponse>("design_layout",
            new DesignLayoutRequest(size.X, size.Y, new(args.TextPosition, args.Style, args.Font, args.BodyFont, args.FontSize, args.TitleFontSize, args.TextColor, args.AccentColor, args.Heading)), context);
        if (layout.Summary.IsEmpty || layout.Summary.IsNull || !AutomationJson.IsJsonObject(layout.Summary.Utf8.Span)
            || layout.Summary.Deserialize<DesignLayoutSummary>() is not { } settings)
            throw new AutomationException("internal", "Core returned no design summary.");
        // The design defaults the shade to opacity 0.6 on the side chosen by the layout response.
        var shade = await _behaviors.PrepareAsync<BackgroundShadeResponse>("background_shade",
            new BackgroundShadeRequest(size.X, size.Y, new(args.Shade, args.ShadeSide), 0.6, layout.ShadeSide), context);
        var headingColor = AutomationArguments.ComponentColor(await _behaviors.PrepareAsync<AutomationColorComponents>("color", new AutomationColorBehaviorArgs(settings.TextColor), context));
        var accentColor = AutomationArguments.ComponentColor(await _behaviors.PrepareAsync<AutomationColorComponents>("color", new AutomationColorBehaviorArgs(settings.AccentColor), context));
        // With a heading, body text takes the accent color and the first paragraph takes the text
        // color; without one, all text uses the text color.
        var bodyColor = settings.Heading ? accentColor : headingColor;
        var bodyStyle = await ParseDesignedTextStyleAsync(layout.Body, context);
        var titleStyle = await ParseDesignedTextStyleAsync(layout.Title, context);
        var order = AutomationPresentations.PresentationCues(presentation).ToArray();
        // The cue order is read after all awaits and reused for slide indexes, so targets removed
        // meanwhile fail here as a conflict.
        if (presentation.Size != size || cues.Any(cue => Array.IndexOf(order, cue) < 0)) throw new AutomationException("conflict", "The presentation changed while preparing its design.");
        // Title slides: a null list means the presentation's first cue (if any), an empty list
        // means none, and otherwise the listed IDs are resolved against the current order.
        var titles = args.TitleSlideIds is null ? order.Take(1).ToArray() : args.TitleSlideIds.Length == 0 ? [] : AutomationTransitions.NativeSlideTargets(args.TitleSlideIds, order);
        var canvases = cues.Select(cue => cue.SlideAction?.Slide is CustomSlide slide ? (cue, slide)
            : throw new AutomationException("conflict", $"Slide {cue.ID} has no canvas.")).ToArray();
        // Whole-slide serialization is stored so ValidateApply detects any change to the slide,
        // not just added or removed elements.
        var snapshots = canvases.Select(canvas => canvas.slide.Serialize()).ToArray();
        var edits = new List<NativeDesignedText>();
        var skipped = new List<DesignSkippedSlide>();
        var warnings = new List<string>();
        var missingFonts = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        // Warns once per missing family, comparing names without case, while still returning the
        // resolved font.
        Pro.Text.FontInfo ResolveFont(string family, bool bold, bool italic)
        {
            var resolved = AutomationElementStyle.ResolveNativeFont(family, bold, italic, out var missing);
            if (missing && missingFonts.Add(family))
                warnings.Add($"Font '{family}' is not installed. The requested family is preserved; Windows will render with its existing fallback.");
            return resolved;
        }
        for (var index = 0; index < canvases.Length; index++)
        {
            var (cue, slide) = canvases[index];
            var slideIndex = Array.IndexOf(order, cue);
            // Slides whose main_text target is not a ClosedBezierPath, or is locked, are skipped
            // and reported by their index in the presentation order.
            if (CanvasRemovalOperations.NativeElementTargets(slide, "main_text").FirstOrDefault() is not ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath element)
            { skipped.Add(new(slideIndex, "no text box")); continue; }
            if (element.IsLocked) { skipped.Add(new(slideIndex, "text box locked")); continue; }
            var isTitle = Array.Exists(titles, title => title == cue);
            var source = isTitle ? titleStyle : bodyStyle;
            // Italic is always off and bold defaults to false when core leaves it unset.
            var font = ResolveFont(AutomationArguments.RequireText(source.Font, "font"), source.Bold ?? false, false);
            Pro.Text.FontInfo? heading = settings.Heading ? ResolveFont(AutomationArguments.RequireText(settings.Font, "font"), layout.HeadingBold, false) : null;
            // Heading size comes from the summary's title or body font size, falling back to 0
            // when unset.
            edits.Add(PrepareNativeDesignedText(element, source, font, bodyColor, heading,
                headingColor, (isTitle ? settings.TitleFontSize : settings.FontSize) ?? 0));
        }
        // SlidesChanged is canvases.Length, which includes slides later listed as skipped;
        // TitleSlides lists the presentation indexes of targeted title slides.
        var result = new DesignApplyResult(AutomationPresentations.TargetReference(target), canvases.Length, layout.Summary,
            canvases.Where(canvas => Array.Exists(titles, title => title == canvas.cue)).Select(canvas => Array.IndexOf(order, canvas.cue)).ToArray(),
            skipped.Count == 0 ? null : [.. skipped], warnings.Count == 0 ? null : [.. warnings]);
        void ValidateApply()
        {
            _changes.RequireWorkspace(context);
            if (presentation.Size != size || canvases.Where((canvas, index) => !AutomationPresentations.PresentationCues(presentation).Contains(canvas.cue)
                || canvas.cue.SlideAction?.Slide != canvas.slide || !canvas.slide.Serialize().Equals(snapshots[index])).Any())
                throw new AutomationException("conflict", "A slide changed while preparing its design.");
        }
        // Edits are applied in the order they were prepared, each checking its element still holds
        // the original text document.
        void Apply()
        {
            foreach (var edit in edits) ApplyNativeDesignedText(edit, presentation.UndoStack);
        }
        // With an image, the background operation runs with the core's shade values passed as
        // explicit arguments and this design's validation and edits as its extra steps.
        var image = AutomationArguments.OptionalText(args.Image);
        if (image is not null)
        {
            var backgroundResult = result with { Background = new(image, new(shade.Opacity, shade.Side)) };
            var backgroundArgs = new BackgroundSetArgs(args.PresentationId, args.SlideIds, false, args.Image, shade.Opacity, shade.Side);
            return await ChangeNativeSlideBackgroundAsync(backgroundArgs, context, ValidateApply, Apply, backgroundResult);
        }
        // Without an image, the serialized snapshots are checked once before the dry-run return or
        // the commit.
        ValidateApply();
        if (context.DryRun) return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(result)));
        _changes.Change(presentation.UndoStack, context, Apply);
        return AutomationResult.Success(AutomationPayload.Of(result));
    }

    private async Task<NativeDesignedTextStyle> ParseDesignedTextStyleAsync(AutomationRawJson rawStyle, AutomationNativeContext context)
    {
        // The raw style must be a JSON object that deserializes to NativeDesignedTextStyle; it is
        // then also passed to the "element_style" behavior, and any exception from that call stops
        // the design.
        if (rawStyle.IsEmpty || rawStyle.IsNull || !AutomationJson.IsJsonObject(rawStyle.Utf8.Span) || rawStyle.Deserialize<NativeDesignedTextStyle>() is not { } style)
            throw new AutomationException("internal", "Core returned no text design.");
        await _behaviors.PrepareRawAsync("element_style", rawStyle, context);
        return style;
    }

    /// <summary>
    /// Wraps the value as a preview on dry runs and as the plain payload otherwise.
    /// </summary>
    private static AutomationResult ResultOrPreview<T>(T value, bool dryRun) => dryRun ? AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(value))) : AutomationResult.Success(AutomationPayload.Of(value));

    /// <summary>
    /// Text layout returned by core for body or title slides; missing geometry becomes 0 and
    /// missing size or alignment fails in PrepareNativeDesignedText.
    /// </summary>
    public sealed record NativeDesignedTextStyle(double? X = null, double? Y = null, double? Width = null, double? Height = null, string? Font = null, double? FontSize = null,
        bool? Bold = null, bool? Italic = null, string? TextColor = null, string? Alignment = null, string? VerticalAlignment = null, string? TextScaling = null);

    internal sealed record BackgroundSetArgs(string? PresentationId = null, string[]? SlideIds = null, bool Remove = false, string? Image = null, double? Shade = null, string? ShadeSide = null);
    /// <summary>
    /// Null style values are omitted from the serialized shade request rather than sent as null.
    /// </summary>
    internal sealed record BackgroundShadeStyleArgs([property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? Shade = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? ShadeSide = null);
    internal sealed record BackgroundShadeRequest(double Width, double Height, BackgroundShadeStyleArgs Style, double DefaultOpacity, string DefaultSide);
    internal sealed record BackgroundShadeGradient(string[]? Colors = null, double? Angle = null);
    internal sealed record BackgroundShadeStyle(string? FillColor = null, BackgroundShadeGradient? FillGradient = null);
    /// <summary>
    /// Opacity and Side are echoed into results as ShadeSummary; a null Style means no shade fill.
    /// </summary>
    internal sealed record BackgroundShadeResponse(double Opacity, string Side, BackgroundShadeStyle? Style = null);
    internal sealed record ShadeSummary(double Opacity, string Side);
    internal sealed record BackgroundSetResult(AutomationReference Presentation, int SlidesChanged, int Replaced,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Image = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] ShadeSummary? Shade = null);
    /// <summary>
    /// Error details carry the original failure message and the IDs of slides whose elements had
    /// already changed.
    /// </summary>
    internal sealed record BackgroundErrorDetails(string Cause, string[] ChangedSlideIds);
    internal sealed record DesignApplyArgs(string? PresentationId = null, string[]? SlideIds = null, string[]? TitleSlideIds = null,
        string? TextPosition = null, string? Style = null, string? Font = null, string? BodyFont = null, double? FontSize = null, double? TitleFontSize = null,
        string? TextColor = null, string? AccentColor = null, bool? Heading = null, string? Image = null, double? Shade = null, string? ShadeSide = null);
    /// <summary>
    /// Every style option is omitted from the serialized layout request when null.
    /// </summary>
    internal sealed record DesignStyleArgs([property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? TextPosition = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Style = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? Font = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? BodyFont = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? FontSize = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] double? TitleFontSize = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? TextColor = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? AccentColor = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] bool? Heading = null);
    internal sealed record DesignLayoutRequest(double Width, double Height, DesignStyleArgs Style);
    /// <summary>
    /// Summary, Body and Title stay raw JSON so they can be checked as objects and echoed unchanged
    /// in the result.
    /// </summary>
    internal sealed record DesignLayoutResponse(AutomationRawJson Summary, AutomationRawJson Body, AutomationRawJson Title, bool HeadingBold = false, string? ShadeSide = null);
    internal sealed record DesignLayoutSummary(string? Font = null, double? FontSize = null, double? TitleFontSize = null,
        string? TextColor = null, string? AccentColor = null, bool Heading = false);
    internal sealed record DesignSkippedSlide(int SlideIndex, string Reason);
    internal sealed record DesignBackgroundSummary(string Image, ShadeSummary Shade);
    /// <summary>
    /// Text carries the raw layout summary; Skipped, Warnings and Background are omitted from
    /// output when null.
    /// </summary>
    internal sealed record DesignApplyResult(AutomationReference Presentation, int SlidesChanged, AutomationRawJson Text, int[] TitleSlides,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] DesignSkippedSlide[]? Skipped = null, [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string[]? Warnings = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] DesignBackgroundSummary? Background = null);

    /// <summary>
    /// Before is the element's document when prepared, compared by reference at apply time; After
    /// is the edited clone.
    /// </summary>
    public sealed record NativeDesignedText(ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath Element, Pro.Text.TextDocument Before, Pro.Text.TextDocument After, Vector2<double> Position, Vector2<double> Size);

    /// <summary>
    /// Builds the new document on a clone, so the element is not changed until
    /// ApplyNativeDesignedText runs; unknown alignment strings or a missing font size fail as
    /// internal errors.
    /// </summary>
    public static NativeDesignedText PrepareNativeDesignedText(ProPresenter.DO.Slide.Custom.Elements.ClosedBezierPath element, NativeDesignedTextStyle style, Pro.Text.FontInfo font, System.Windows.Media.Color color, Pro.Text.FontInfo? headingFont, System.Windows.Media.Color headingColor, double headingSize)
    {
        var text = element.Text.Clone();
        var fontSize = style.FontSize ?? throw new AutomationException("internal", "Core returned no text size.");
        var alignment = AutomationArguments.RequireText(style.Alignment, "alignment") switch { "left" => Pro.Text.ParagraphAlignment.Left, "center" => Pro.Text.ParagraphAlignment.Center, "right" => Pro.Text.ParagraphAlignment.Right, _ => throw new AutomationException("internal", "Core returned an unknown text alignment.") };
        text.Settings.Alignment = AutomationArguments.RequireText(style.VerticalAlignment, "vertical_alignment") switch { "top" => Pro.Text.DocumentAlignment.Top, "middle" => Pro.Text.DocumentAlignment.Middle, "bottom" => Pro.Text.DocumentAlignment.Bottom, _ => throw new AutomationException("internal", "Core returned an unknown vertical alignment.") };
        text.Settings.ScaleMode = Pro.Text.ScaleMode.None;
        text.Settings.Shadow.IsEnabled = true;
        text.Settings.Shadow.Color = System.Windows.Media.Colors.Black;
        text.Settings.Shadow.Opacity = 0.6;
        text.Settings.Shadow.BlurRadius = 12;
        text.Settings.Shadow.Offset = 6;
        // A fixed black shadow is applied to every designed text box regardless of the requested
        // style.
        text.Settings.Shadow.Angle = 315d.ToCartesianAngle();
        text.Attributes.ParagraphSettings.Alignment = alignment;
        // Alignment is written both to the default paragraph attributes and to every existing
        // paragraph so old and newly typed text match.
        text.IterateParagraphs(Pro.Text.Range.All, paragraph => paragraph.Settings.Alignment = alignment);
        void FormatRun(Pro.Text.RunSettings settings, Pro.Text.FontInfo family, double size, System.Windows.Media.Color fill)
        {
            settings.Font = family; settings.OriginalFont = family; settings.CharacterSize = size;
            settings.Fill = new Pro.Text.SolidTextFill(fill);
        }
        FormatRun(text.Attributes.RunSettings, font, fontSize, color);
        // Default run attributes and every existing run get the body font, size and color before
        // any heading override.
        text.IterateRuns(Pro.Text.Range.All, true, run => FormatRun(run.Settings, font, fontSize, color));
        // The heading override runs only when a heading font was resolved and the document has a
        // first paragraph and some text.
        if (headingFont is { } heading && text.FirstOrDefault() is { } first && text.AllText.Length > 0)
        {
            text.IterateRuns(new Pro.Text.Range(0, first.TextLength), true, run => FormatRun(run.Settings, heading, headingSize, headingColor));
            // Spacing after the heading is 30% of its size, so a 60-point heading gets 18, and is
            // only set when another paragraph follows.
            if (text.ParagraphCount > 1) first.Settings.AfterParagraph = headingSize * 0.3;
        }
        return new NativeDesignedText(element, element.Text, text, new(style.X ?? 0, style.Y ?? 0), new(style.Width ?? 0, style.Height ?? 0));
    }

    public static void ApplyNativeDesignedText(NativeDesignedText edit, Pro.Common.Components.Reversibility.IUndoStack stack)
    {
        // Reference comparison: any replacement of the element's text document since preparation
        // makes this edit a conflict.
        if (!ReferenceEquals(edit.Element.Text, edit.Before)) throw new AutomationException("conflict", "The text document changed while preparing its design.");
        // The text swap goes through NativeScreenValue with the undo stack, and position and size
        // are then set directly from the prepared geometry.
        AutomationScreens.NativeScreenValue(stack, edit.Before, edit.After, value => edit.Element.Text = value);
        edit.Element.Position = edit.Position;
        edit.Element.Size = edit.Size;
    }
}
