/*
 * Registers the automation operations that add or change native elements on editable canvases:
 * presentation slides, props, stage layouts and theme slides. Each handler first turns its target
 * into a NativeCanvasSet, which holds an undo stack, the canvases, a presence check per canvas and
 * the references used in results. The add and update paths then check the arguments and build
 * styles, and a dry run returns a preview at that point. Otherwise PerformNativeCanvasChangeAsync
 * imports any media, builds the fills and checks that no slide changed against serialized
 * snapshots. It then applies the edit through the undo stack and rolls back copied media if
 * anything fails. The update path also rewrites each raw JSON element entry into a selector, a
 * property object and a key set, and reports before values filtered to those keys.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using Pro.Common.Mathematics;
using Pro.CoreApplication.Automation;
using Pro.DO;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI;
using Pro.Text;
using ProPresenter.Controller.Automation;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Media;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Custom.Elements.Shapes;
using ProPresenter.DO.Themes;
using Action = System.Action;
using Color = System.Windows.Media.Color;

namespace ProPresenter.Automation;

/// <summary>
/// The primary constructor captures the services used by the handlers and helpers below. The class
/// holds no mutable state of its own, so concurrent operations share only these services.
/// </summary>
public sealed class CanvasElementOperations(AutomationChanges changes, IProPresenterDOFactoryProvider factory,
    AutomationResourceLookup lookup, IMediaFactory mediaFactory, AutomationMediaImporter mediaImporter,
    IOutputRepository outputs, IProPresenterResourceService resources, AutomationElementStyles styles,
    IThemeFolderOrganizer themeFolders, IWorkspacePathProvider workspacePaths, IFileSystem fileSystem) :
    IAutomationOperations
{
    /// <summary>
    /// The accepted element kinds. NativeElementKind checks requests against this list and prints
    /// it, in this order, in its error message.
    /// </summary>
    static readonly string[] NativeElementKinds = ["text", "shape", "image", "video", "live_video", "web", "ticker"];

    /// <summary>
    /// Maps eight operation names to handlers. The two presentation handlers resolve their target
    /// asynchronously and dispose it when the handler finishes. The prop, stage and theme handlers
    /// resolve their canvas set inside the lambda before the async method starts, so a lookup error
    /// is thrown from the lambda call itself and not from an awaited task.
    /// </summary>
    public void Register(AutomationOperationRegistry registry)
    {
        registry.AddResult<PresentationElementAddArgs>("presentations.slides.elements.add",
            async (args, context) =>
            {
                // The scope's token replaces the caller's, so the target lookup and the add both
                // run under it.
                using var scope = new AutomationImportScope(workspacePaths, context.CancellationToken);
                context = context with { CancellationToken = scope.CancellationToken };
                using var target = await lookup.PresentationTargetAsync(args.PresentationId, context, true);
                // The target must stay alive while the add runs, which is why the awaited call
                // sits inside the using scope of target.
                var set = PresentationCanvasSet(target, args.SlideIds);
                return await AddNativeCanvasElementAsync(args, context, set, fileSystem);
            });
        registry.AddResult<PresentationElementUpdateArgs>("presentations.slides.elements.update",
            async (args, context) =>
            {
                using var scope = new AutomationImportScope(workspacePaths, context.CancellationToken);
                context = context with { CancellationToken = scope.CancellationToken };
                using var target = await lookup.PresentationTargetAsync(args.PresentationId, context, true);
                var set = PresentationCanvasSet(target, args.SlideIds);
                return await UpdateNativeCanvasElementsAsync(new CanvasUpdateInput(args.BackgroundColor,
                    args.Elements), context, set, fileSystem);
            });
        registry.AddResult<PropElementAddArgs>("props.elements.add", (args, context) =>
            AddNativeCanvasElementAsync(args, context, PropCanvas(args.Id), fileSystem));
        registry.AddResult<PropElementUpdateArgs>("props.elements.update", (args, context) =>
            UpdateNativeCanvasElementsAsync(new CanvasUpdateInput(args.BackgroundColor, args.Elements), context,
                PropCanvas(args.Id), fileSystem));
        registry.AddResult<StageElementAddArgs>("stage.layouts.elements.add", (args, context) =>
            AddNativeCanvasElementAsync(args, context, StageCanvas(args.Id), fileSystem));
        registry.AddResult<StageElementUpdateArgs>("stage.layouts.elements.update", (args, context) =>
            UpdateNativeCanvasElementsAsync(new CanvasUpdateInput(args.BackgroundColor, args.Elements), context,
                StageCanvas(args.Id), fileSystem));
        registry.AddResult<ThemeElementAddArgs>("themes.slides.elements.add", (args, context) =>
            AddNativeCanvasElementAsync(args, context, ThemeCanvas(args.Id, args.ThemeSlides), fileSystem));
        registry.AddResult<ThemeElementUpdateArgs>("themes.slides.elements.update", (args, context) =>
            UpdateNativeCanvasElementsAsync(new CanvasUpdateInput(args.BackgroundColor, args.Elements), context,
                ThemeCanvas(args.Id, args.ThemeSlides), fileSystem));
    }

    /// <summary>
    /// Resolves the editable presentation and picks the requested slides. A slide without a
    /// CustomSlide canvas fails the whole request with a conflict. Each canvas's presence check
    /// later confirms that the cue is still in the presentation and still holds the same slide
    /// object. The set is marked IsPresentation, carries no theme and no asset folder.
    /// </summary>
    static NativeCanvasSet PresentationCanvasSet(ResidentDocument target, string[] slideIds)
    {
        var document = AutomationPresentations.EditablePresentation(target);
        var canvases = AutomationTransitions.SlideTargets(slideIds, document).Select(cue =>
        {
            if (cue.SlideAction?.Slide is not CustomSlide slide)
                throw new AutomationException("conflict", $"Slide {cue.ID} has no canvas.");
            var reference = SlideCopyOperations.NativeSlideReference(cue, document);
            return new NativeCanvas(slide,
                () => AutomationPresentations.PresentationCues(document).Contains(cue) &&
                    cue.SlideAction?.Slide == slide, reference);
        }).ToArray();
        // Canvases keep the order SlideTargets returned, and the snapshots taken later are
        // compared with them by index.
        return new(document.UndoStack, canvases, AutomationPresentations.TargetReference(target), null, null, true);
    }

    /// <summary>
    /// Reads theme_slides as a raw JSON array of strings. A sole entry "all" (any case) returns
    /// every slide. Any other entries are resolved one by one, and Distinct drops a slide found
    /// twice, so ["1","1"] yields one canvas. An empty array passes here but gives no canvases, and
    /// the add or update then fails with its "at least one canvas" error.
    /// </summary>
    static TemplateSlide[] SelectThemeSlides(AutomationRawJson? themeSlides, TemplateSlide[] slides)
    {
        // A missing, empty or JSON null value is rejected with the same message as a non-array
        // value.
        if (themeSlides is not { IsEmpty: false, IsNull: false })
            throw new AutomationException("invalid_arguments", "theme_slides must be a list.");
        var reader = new Utf8JsonReader(themeSlides.Value.Utf8.Span);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartArray)
            throw new AutomationException("invalid_arguments", "theme_slides must be a list.");
        var identifiers = new List<string>();
        while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
        {
            if (reader.TokenType != JsonTokenType.String || reader.GetString() is not { } value)
                throw new AutomationException("invalid_arguments", "Every theme slide must be a string.");
            identifiers.Add(value);
        }
        // "all" is special only when it stands alone; in ["all","x"] it is looked up like any
        // other identifier.
        if (identifiers.Count == 1 && string.Equals(identifiers[0], "all", StringComparison.OrdinalIgnoreCase))
            return slides;
        return identifiers.Select(identifier =>
            AutomationArguments.Find(identifier, slides, "theme slide")).Distinct().ToArray();
    }

    /// <summary>
    /// Normalizes the path through BinPaths and runs the playlist media path checks. It then
    /// requires a video extension when video is true and an image extension otherwise, naming the
    /// matching argument in the error.
    /// </summary>
    public static string NativeElementMediaPath(string path, bool video)
    {
        path = BinImportOperations.BinPaths([path])[0];
        PlaylistMediaOperations.ValidatePlaylistMediaPaths([path]);
        if (video ? !path.IsVideoFile() : !path.IsImageFile())
            throw new AutomationException("invalid_arguments", video ?
                "fill_video must be a video file" : "fill_image must be an image file");
        return path;
    }

    /// <summary>
    /// Defaults a blank kind to "text" and then checks the style against the kind. Image and video
    /// need their media, and live_video and web accept no fill of any sort. web_url and video_input
    /// belong only to their own kind, and video_loop needs fill_video. The first failing check
    /// decides the error.
    /// </summary>
    public static string NativeElementKind(string? requestedKind, AutomationElementStyle.NativeElementStyle style)
    {
        var kind = AutomationArguments.OptionalText(requestedKind) ?? "text";
        if (!NativeElementKinds.Contains(kind))
            throw new AutomationException("invalid_arguments",
                "kind must be one of " + string.Join(", ", NativeElementKinds));
        if (kind == "image" && style.ImagePath is null)
            throw new AutomationException("invalid_arguments", "An image element needs fill_image");
        if (kind == "video" && style.VideoPath is null)
            throw new AutomationException("invalid_arguments", "A video element needs fill_video");
        // A fill color, gradient or any media counts as a fill here.
        if ((kind is "live_video" or "web") && (style.FillColorSet || style.FillGradient is not null ||
            style.HasMedia))
            throw new AutomationException("invalid_arguments", "A " + kind +
                " element shows its own source, so it takes no fill");
        if (style.WebUrl is not null && kind != "web")
            throw new AutomationException("invalid_arguments", "web_url applies only to a web element");
        if (style.VideoInput is not null && kind != "live_video")
            throw new AutomationException("invalid_arguments", "video_input applies only to a live_video element");
        if (style.VideoLoop is not null && style.VideoPath is null)
            throw new AutomationException("invalid_arguments", "video_loop needs fill_video");
        return kind;
    }

    /// <summary>
    /// Builds a new element sized for a canvas of the given size. The shape comes from the style's
    /// Shape, else rounded_rectangle when a corner radius is given, else none. Fills, the kind's
    /// default name and the style are applied in that order, and alignment comes last. A null media
    /// leaves the constructed fill in place, which the add path uses for its preview.
    /// </summary>
    public static ClosedBezierPath NewNativeElement(IProPresenterDOFactoryProvider factory, string kind, Vector2<double> size,
        AutomationElementStyle.NativeElementStyle style, IEnumerable<SlideElementBase> others, IFill? media,
        LiveVideoInput? defaultInput)
    {
        // A text element uses the style as adjusted by ForNewTextBox for everything below.
        if (kind == "text")
            style = style.ForNewTextBox();
        var shape = style.Shape ?? (style.CornerRadius.HasValue ? "rounded_rectangle" : null);
        ClosedBezierPath element;
        // && binds tighter than ||, so this reads as ticker, or text with no shape or a plain
        // rectangle; both get a plain rectangle.
        if (kind == "ticker" || kind == "text" && shape is null or "rectangle")
            element = (ClosedBezierPath)ElementHelper.ConstructShape(ShapeType.Rectangle, factory, size);
        else
        {
            element = (ClosedBezierPath)ElementHelper.ConstructShape(
                AutomationElementStyle.NativeShapeType(shape ?? "rectangle"), factory, size);
            // A text element in another shape takes a cloned text object from a freshly built
            // rectangle, and its shape fill is switched off.
            if (kind == "text")
            {
                element.Text = ((ClosedBezierPath)ElementHelper.ConstructShape(ShapeType.Rectangle, factory, size)).Text.Clone();
                element.Fill.IsEnabled = false;
            }
        }
        // A rounded rectangle without a requested radius gets 0.4.
        if (element is RoundedRectangleShape rounded && style.CornerRadius is null)
            rounded.CornerRadius = 0.4;
        // Placement per kind, e.g. on a 1920x1080 canvas a shape sits at (480,270) with size
        // 960x540, and image or video fills the whole canvas. Text keeps the geometry it was built
        // with.
        switch (kind)
        {
            case "image" or "video":
                element.Position = Vector2<double>.Zero;
                element.Size = size;
                break;
            case "shape" or "live_video" or "web":
                element.Position = new(size.X / 4, size.Y / 4);
                element.Size = new(size.X / 2, size.Y / 2);
                break;
            case "ticker":
                // The ticker band is a tenth of the canvas height, rounded half away from zero:
                // 1080 gives 108 at y 972, and 1085 gives 108.5 rounded to 109.
                var height = Math.Round(size.Y * 0.1, MidpointRounding.AwayFromZero);
                element.Position = new(0, size.Y - height);
                element.Size = new(size.X, height);
                element.Text.Settings.Transform = TextTransform.None;
                element.Text.Settings.Alignment = DocumentAlignment.Middle;
                element.TextScroller.ShouldScrollText = true;
                break;
        }
        if (kind == "live_video")
        {
            var fill = new LiveVideoFill(factory.MediaFactory);
            // The style's input wins over the default, and with neither the live video fill keeps
            // its own input.
            if ((style.VideoInput ?? defaultInput) is { } input)
                fill.LiveVideo.LiveVideo.Input = input;
            element.Fill = fill;
        }
        else if (kind == "web")
            element.Fill = new HTMLFill();
        else if (media is not null)
            element.Fill = media;
        // Only these kinds get a default name, and only when the style names none; text and shape
        // keep the constructed name.
        if (style.Name is null && kind switch
        {
            "image" => "Image",
            "video" => "Video",
            "live_video" => "Video Input",
            "web" => "Web",
            "ticker" => "Ticker",
            _ => null,
        } is { } name)
            element.Name = name;
        // The style runs after layout and fills, so its position, size or fill settings override
        // the defaults above.
        AutomationElementStyle.ApplyNativeElementStyle(style, element, others, null);
        // Alignment is computed from the element's final size, so it follows any size the style
        // set.
        if (style.Align is { } align)
            element.Position = AutomationElementStyle.NativeAlignedPosition(element, align, size);
        return element;
    }

    /// <summary>
    /// Adds one new element to each canvas in the set. It validates kind and position, describes a
    /// preview element built on the first canvas, and returns that preview on a dry run. Otherwise
    /// it builds one element per canvas, each with its own media fill, inserts them through
    /// PerformNativeCanvasChangeAsync and reports up to 100 added ids.
    /// </summary>
    async Task<AutomationResult> AddNativeCanvasElementAsync(CanvasAddArgs args,
        AutomationNativeContext context, NativeCanvasSet set, IFileSystem fileSystem)
    {
        using var scope = new AutomationImportScope(workspacePaths, context.CancellationToken);
        context = context with { CancellationToken = scope.CancellationToken };
        // An empty set (for example theme_slides given as []) is rejected before any style work.
        if (set.Canvases.Length == 0)
            throw new AutomationException("invalid_arguments", "Name at least one canvas to add the element to");
        var services = styles.NativeStyleServicesFor(context);
        var style = await styles.NativeElementStyleAsync(args, context, services);
        var kind = NativeElementKind(args.Kind, style);
        var requestedPosition = AutomationArguments.OptionalText(args.Position);
        if (requestedPosition is not null and not "back" and not "front")
            throw new AutomationException("invalid_arguments", "position must be front or back");
        // Without a requested position, image and video go to the back and every other kind to the
        // front.
        var atBack = requestedPosition is null ? kind is "image" or "video" : requestedPosition == "back";
        // The first available live video input becomes the default; with none, the fill keeps its
        // own.
        var defaultInput = kind == "live_video" ? outputs.AvailableLiveVideoInputs.FirstOrDefault() : null;
        var first = set.Canvases[0];
        // This element is never inserted; it only feeds the description, and its id is cleared
        // because it would not match any element that is added.
        var element = AutomationElementDescriptions.NativeElementDescription(NewNativeElement(factory, kind,
            (first.Slide as SlideBase)!.Size, style, first.Slide.Elements, null, defaultInput)) with { Id = null };
        var warnings = style.Warnings.Count > 0 ? style.Warnings.ToArray() : null;
        var summary = new CanvasAddResult(set.Presentation, set.Theme, set.Canvases.Length, element, warnings);
        // A dry run stops here, before any media is imported.
        if (context.DryRun)
            return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(summary)));
        var path = style.ImagePath ?? style.VideoPath;
        var paths = path is null ? [] : new[] { path };
        var added = new List<(NativeCanvas Canvas, ClosedBezierPath Element)>();
        // The build step makes a separate element for each canvas and calls fill once per canvas,
        // so each canvas gets its own MediaFill. Clearing the list first keeps it matched to a
        // single build pass.
        await PerformNativeCanvasChangeAsync(set, paths, context, fileSystem, fill =>
        {
            added.Clear();
            foreach (var canvas in set.Canvases)
            {
                var created = NewNativeElement(factory, kind, ((SlideBase)canvas.Slide).Size, style, canvas.Slide.Elements,
                    path is null ? null : fill(path, style.VideoLoop), defaultInput);
                added.Add((canvas, created));
            }
        }, () =>
        {
            foreach (var (canvas, element) in added)
            {
                SlideCopyOperations.InsertNativeElements(canvas.Slide, [element], atBack);
                AutomationElementStyle.ApplyNativePlacement(style, element, canvas.Slide);
            }
        }, fill => added.Any(row => ReferenceEquals(row.Element.Fill, fill) && row.Canvas.Slide.Elements.Contains(row.Element)));
        // The preview element is replaced by the first real one, and the Added list is capped at
        // 100. Slide references appear only for presentations, since other canvases carry their
        // own reference fields.
        summary = summary with
        {
            Element = added.Count > 0 ? AutomationElementDescriptions.NativeElementDescription(added[0].Element) with
            { Id = null } : summary.Element,
            Added = [.. added.Take(100).Select(row => new AddedCanvasElement(set.IsPresentation ? row.Canvas.SlideReference :
                null, row.Canvas.PropReference, row.Canvas.LayoutReference, row.Canvas.ThemeSlideReference,
                row.Element.ID.ToString()))],
        };
        return AutomationResult.Success(AutomationPayload.Of(summary));
    }

    /// <summary>
    /// Applies a background color and/or per-element style edits to every canvas in the set. It
    /// parses and styles each element request, matches requests to elements, and reports each
    /// change with before values limited to the changed keys. A dry run returns that report as a
    /// preview, and otherwise the edits are applied through PerformNativeCanvasChangeAsync.
    /// </summary>
    async Task<AutomationResult> UpdateNativeCanvasElementsAsync(CanvasUpdateInput args,
        AutomationNativeContext context, NativeCanvasSet set, IFileSystem fileSystem)
    {
        using var scope = new AutomationImportScope(workspacePaths, context.CancellationToken);
        context = context with { CancellationToken = scope.CancellationToken };
        if (set.Canvases.Length == 0)
            throw new AutomationException("invalid_arguments", "Name at least one canvas to change");
        var services = styles.NativeStyleServicesFor(context);
        // A background_color that is present and not JSON null must be a string. An empty or blank
        // string clears the background, leaving background null and turning UseBackgroundColor
        // off.
        var backgroundSet = args.BackgroundColor is { } value && !value.IsEmpty && !value.IsNull;
        Color? background = null;
        if (backgroundSet)
        {
            var text = RequiredStringOrEmpty(args.BackgroundColor!.Value, "background_color");
            if (text.Length > 0)
                background = await services.Color(text);
        }
        var requests = new List<ElementUpdateRequest>();
        // Each entry's property object is deserialized into a style request, and JSON errors are
        // reported as invalid_arguments with the serializer's message.
        foreach (var (selector, after, keys) in ParseElementUpdates(args.Elements))
        {
            NativeElementStyleRequest request;
            try
            {
                request = after.Deserialize<NativeElementStyleRequest>() ??
                    throw new AutomationException("invalid_arguments", "Give element " + selector + " a field to change");
            }
            catch (JsonException exception)
            {
                throw new AutomationException("invalid_arguments", exception.Message);
            }
            requests.Add(new(selector, await styles.NativeElementStyleAsync(request, context, services), after, keys));
        }
        // At least a background or one element entry is required.
        if (!backgroundSet && requests.Count == 0)
            throw new AutomationException("invalid_arguments", "Give background_color or elements to change");
        var (edits, skipped) = NativeCanvasEdits(set, requests);
        // The baseline is taken before the awaited text check below, so a slide edited during that
        // await is caught later as a conflict.
        var baseline = context.DryRun ? null : NativeCanvasSnapshots(set);
        // Keys sets are compared by reference, so this groups the edits made by one request. When
        // a text-replacing request hits more than one element, their current texts go to
        // RequireDifferentTextsKeptAsync.
        foreach (var request in requests.Where(request => NativeReplacesText(request.Keys)))
        {
            var texts = edits.Where(edit => edit.Keys == request.Keys).Select(edit => edit.Element.Text.AllText).ToArray();
            if (texts.Length > 1)
                await styles.RequireDifferentTextsKeptAsync(request.After, texts, context);
        }
        // Only non-presentation sets fail when nothing matched. A presentation falls through and
        // reports its skipped rows.
        if (edits.Count == 0 && !backgroundSet && !set.IsPresentation)
            throw new AutomationException("not_found", "None of those slides has the elements to change");
        // Before shows the element's current description filtered to the changed keys, and After
        // is the request's own object; rows stop at 100, and MoreChanges holds the remainder, e.g.
        // 130 edits give 100 rows and 30.
        var rows = edits.Take(100).Select(edit => new CanvasElementChangeRow(edit.Canvas.SlideReference?.Id, edit.Canvas.SlideReference?.Index,
            edit.Canvas.PropReference, edit.Canvas.LayoutReference, edit.Canvas.ThemeSlideReference,
            AutomationArguments.Ref(edit.Element.ID, edit.Element.Name), FilterJsonObject(
                AutomationJson.SerializeToUtf8Bytes(AutomationElementDescriptions.NativeElementDescription(edit.Element)),
                NativeChangedKeys(edit.Keys)), edit.After)).ToArray();
        var warnings = requests.SelectMany(request => request.Style.Warnings).Distinct().ToArray();
        // SlidesChanged counts every canvas when the background is set, else the distinct canvases
        // with edits. BackgroundColor is present only when given, as hex or null when cleared.
        var summary = new CanvasUpdateResult(set.Presentation, set.Theme,
            backgroundSet ? set.Canvases.Length : edits.Select(edit => edit.Canvas).Distinct().Count(),
            edits.Count, rows, edits.Count > 100 ? edits.Count - 100 : null,
            backgroundSet ? OptionalField<string>.Present(background is null ? null :
                AutomationArguments.Hex(background.Value)) : default, skipped.Count > 0 ? [.. skipped] : null,
            warnings.Length == 0 ? null : warnings);
        // Nothing is imported or applied on a dry run, or when there are no edits and no
        // background.
        if (context.DryRun || (edits.Count == 0 && !backgroundSet))
            return context.DryRun ? AutomationResult.Success(AutomationPayload.Of(
                AutomationArguments.PreviewOf(summary))) :
                AutomationResult.Success(AutomationPayload.Of(summary));
        // Paths are made unique ignoring case, matching the case-insensitive import table.
        var paths = edits.Select(edit => edit.Style.ImagePath ?? edit.Style.VideoPath)
            .OfType<string>().Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
        var fills = new Dictionary<NativeCanvasEdit, IFill>();
        await PerformNativeCanvasChangeAsync(set, paths, context, fileSystem, fill =>
        {
            fills.Clear();
            foreach (var edit in edits)
            {
                var path = edit.Style.ImagePath ?? edit.Style.VideoPath;
                if (path is not null)
                    fills[edit] = fill(path, edit.Style.VideoLoop);
            }
        }, () =>
        {
            // The background color is set through NativeSet with the undo stack.
            // UseBackgroundColor is written only when it differs from whether a color was given.
            if (backgroundSet)
                foreach (var canvas in set.Canvases)
                {
                    var slide = canvas.Slide;
                    if (background is { } value)
                        AutomationElementStyle.NativeSet(set.Stack, slide.BackgroundColor, value, next => slide.BackgroundColor = next);
                    if (slide.UseBackgroundColor != background.HasValue)
                        slide.UseBackgroundColor = background.HasValue;
                }
            foreach (var edit in edits)
            {
                // The new fill goes in before the style so the style's fill settings act on it.
                // Unlike the add path, the style here gets the undo stack.
                if (fills.TryGetValue(edit, out var fill))
                    edit.Element.Fill = fill;
                AutomationElementStyle.ApplyNativeElementStyle(edit.Style, edit.Element, edit.Canvas.Slide.Elements,
                    set.Stack);
                AutomationElementStyle.ApplyNativePlacement(edit.Style, edit.Element, edit.Canvas.Slide);
            }
        }, fill => fills.Values.Contains(fill) && edits.Any(edit => ReferenceEquals(edit.Element.Fill, fill)), baseline);
        return AutomationResult.Success(AutomationPayload.Of(summary));
    }

    /// <summary>
    /// Requires the first JSON token to be a string and returns it trimmed, e.g. "  #FF0000 " gives
    /// "#FF0000"; any other token type is rejected with the key's name.
    /// </summary>
    private static string RequiredStringOrEmpty(AutomationRawJson value, string key)
    {
        var reader = new Utf8JsonReader(value.Utf8.Span);
        if (!reader.Read() || reader.TokenType != JsonTokenType.String)
            throw new AutomationException("invalid_arguments", key + " must be a string");
        return (reader.GetString() ?? string.Empty).Trim();
    }

    /// <summary>
    /// Index is the layout's position in the stage layouts at lookup time.
    /// </summary>
    internal sealed record StageLayoutRef(string Id, string Name, int Index);

    /// <summary>
    /// Adds kind and position to the shared style request fields; null values are left out when
    /// serialized.
    /// </summary>
    internal record CanvasAddArgs : NativeElementStyleRequest
    {
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string? Kind { get; init; }
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string? Position { get; init; }
    }

    internal sealed record PresentationElementAddArgs : CanvasAddArgs
    {
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string? PresentationId { get; init; }
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string[]? SlideIds { get; init; }
    }

    internal sealed record PropElementAddArgs : CanvasAddArgs
    {
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string? Id { get; init; }
    }

    internal sealed record StageElementAddArgs : CanvasAddArgs
    {
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string? Id { get; init; }
    }

    internal sealed record ThemeElementAddArgs : CanvasAddArgs
    {
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string? Id { get; init; }
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public AutomationRawJson? ThemeSlides { get; init; }
    }

    /// <summary>
    /// The common shape that the four update argument records are reduced to before
    /// UpdateNativeCanvasElementsAsync runs.
    /// </summary>
    private sealed record CanvasUpdateInput(AutomationRawJson? BackgroundColor, AutomationRawJson? Elements);

    internal sealed record PresentationElementUpdateArgs(string? PresentationId = null, string[]? SlideIds = null,
        AutomationRawJson? BackgroundColor = null, AutomationRawJson? Elements = null);

    internal sealed record PropElementUpdateArgs(string? Id = null, AutomationRawJson? BackgroundColor = null,
        AutomationRawJson? Elements = null);

    internal sealed record StageElementUpdateArgs(string? Id = null, AutomationRawJson? BackgroundColor = null,
        AutomationRawJson? Elements = null);

    internal sealed record ThemeElementUpdateArgs(string? Id = null, AutomationRawJson? ThemeSlides = null,
        AutomationRawJson? BackgroundColor = null, AutomationRawJson? Elements = null);

    /// <summary>
    /// One of Slide, Prop, Layout or ThemeSlide is filled, depending on the canvas type, and null
    /// ones are left out.
    /// </summary>
    internal sealed record AddedCanvasElement(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationSlideReference? Slide,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationPropDescription? Prop,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] StageLayoutRef? Layout,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationThemeSlideReference? ThemeSlide,
        string ElementId);

    internal sealed record CanvasAddResult(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Presentation,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationThemeReference? Theme,
        int SlidesChanged, NativeElementDescriptionModel Element,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string[]? Warnings = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AddedCanvasElement[]? Added = null);

    /// <summary>
    /// Before holds the current values of the changed keys, and After holds the request's
    /// properties.
    /// </summary>
    internal sealed record CanvasElementChangeRow(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? SlideId,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? SlideIndex,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationPropDescription? Prop,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] StageLayoutRef? Layout,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationThemeSlideReference? ThemeSlide,
        AutomationReference Element, AutomationRawJson Before, AutomationRawJson After);

    /// <summary>
    /// Element is the selector when nothing matched, or the matched element's name when it was
    /// skipped for an unsupported change.
    /// </summary>
    internal sealed record CanvasElementSkippedRow(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string? SlideId,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? SlideIndex,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationPropDescription? Prop,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] StageLayoutRef? Layout,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationThemeSlideReference? ThemeSlide,
        string Element, string Reason);

    /// <summary>
    /// BackgroundColor is left out when it is default, meaning not requested; Present(null) reports
    /// a cleared background.
    /// </summary>
    internal sealed record CanvasUpdateResult(
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationReference? Presentation,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] AutomationThemeReference? Theme,
        int SlidesChanged, int ElementsChanged, CanvasElementChangeRow[] Changes,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] int? MoreChanges = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        OptionalField<string> BackgroundColor = default,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] CanvasElementSkippedRow[]? Skipped = null,
        [property: JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] string[]? Warnings = null);

    /// <summary>
    /// Present is re-evaluated before applying a change, to confirm the canvas is still where it
    /// was found.
    /// </summary>
    sealed record NativeCanvas(CustomSlide Slide, Func<bool> Present,
        AutomationSlideReference? SlideReference = null, AutomationPropDescription? PropReference = null,
        StageLayoutRef? LayoutReference = null, AutomationThemeSlideReference? ThemeSlideReference = null);

    /// <summary>
    /// ThemeAssets is set only for theme canvases and sends imported media into the theme's asset
    /// folder, where fills never borrow the imported media.
    /// </summary>
    sealed record NativeCanvasSet(IUndoStack Stack, NativeCanvas[] Canvases,
        AutomationReference? Presentation = null, AutomationThemeReference? Theme = null,
        string? ThemeAssets = null, bool IsPresentation = false);

    sealed record ElementUpdateRequest(string Selector, AutomationElementStyle.NativeElementStyle Style,
        AutomationRawJson After, HashSet<string> Keys);

    /// <summary>
    /// One matched element on one canvas, paired with the request that changes it.
    /// </summary>
    sealed record NativeCanvasEdit(NativeCanvas Canvas, ClosedBezierPath Element,
        AutomationElementStyle.NativeElementStyle Style, AutomationRawJson After, HashSet<string> Keys);

    /// <summary>
    /// Finds the prop and requires a CustomSlide behind its action. The presence check confirms
    /// that the collection still holds the prop and that the prop still holds that slide.
    /// </summary>
    private NativeCanvasSet PropCanvas(string id)
    {
        var (collection, item) = lookup.FindProp(id);
        var slide = ((SlideAction)item.SlideAction)?.Slide as CustomSlide ?? throw new AutomationException("unavailable",
            $"The prop {item.Name} has no editable slide.");
        var reference = PropOperations.PropDescription(collection, item);
        return new(collection.UndoStack, [new NativeCanvas(slide,
            () => collection.Contains(item) && ((SlideAction)item.SlideAction)?.Slide == slide, PropReference: reference)]);
    }

    /// <summary>
    /// Finds the stage layout by id or name and requires a CustomSlide. The reference records the
    /// layout's index in the list at lookup time.
    /// </summary>
    private NativeCanvasSet StageCanvas(string id)
    {
        var document = resources.StagePresentation;
        var cues = document.Layouts.ToArray();
        var cue = AutomationArguments.Find(AutomationArguments.RequireText(id, "id"), cues, "stage layout",
            item => item.ID, item => item.Name, true);
        var slide = cue.SlideAction?.Slide as CustomSlide ?? throw new AutomationException("unavailable",
            $"The stage layout {cue.Name} has no editable slide.");
        var reference = new StageLayoutRef(cue.ID.ToString(), cue.Name, Array.IndexOf(cues, cue));
        return new(document.UndoStack, [new NativeCanvas(slide,
            () => document.Layouts.Contains(cue) && cue.SlideAction?.Slide == slide, LayoutReference: reference)]);
    }

    /// <summary>
    /// Resolves the theme item and rejects folders, then builds one canvas per selected theme
    /// slide. The theme's asset path goes into the set so media is copied there.
    /// </summary>
    private NativeCanvasSet ThemeCanvas(string id, AutomationRawJson? themeSlides)
    {
        var item = ThemeOperations.NativeThemeItem(themeFolders.RefreshProjection(),
            AutomationArguments.RequireText(id, "id"));
        var document = item.Theme ?? throw new AutomationException("invalid_arguments",
            "Select a theme, not a folder.");
        var slides = document.ToArray();
        var canvases = SelectThemeSlides(themeSlides, slides).Select(slide =>
        {
            var reference = ThemeOperations.NativeThemeSlideReference(slide, Array.IndexOf(slides, slide));
            var canvas = slide.Slide;
            return new NativeCanvas(canvas, () => document.Contains(slide) && slide.Slide == canvas,
                ThemeSlideReference: reference);
        }).ToArray();
        return new(document.UndoStack, canvases, null,
            ThemeOperations.NativeThemeReference(item), document.GetAssetPath());
    }

    /// <summary>
    /// Runs a canvas change that may need imported media. It imports each path and checks the
    /// slides after the import and after the metadata wait. Next it builds the fills, prepares
    /// copies of the cloned media and checks once more. It then applies the change in one undo step
    /// and retains the copies. On failure it keeps copies still used by an attached fill, rolls
    /// back and rethrows; in all cases it disposes each imported cue's action and releases the cue
    /// unless a borrowed fill still uses it.
    /// </summary>
    async Task PerformNativeCanvasChangeAsync(NativeCanvasSet set, IReadOnlyList<string> paths,
        AutomationNativeContext context, IFileSystem fileSystem, Action<Func<string, bool?, IFill>> build,
        Action apply, Func<IFill, bool> attached, PresentationSlide[]? baseline = null)
    {
        // Snapshots are serialized slides in canvas order; a caller's earlier baseline widens the
        // window in which a change is caught.
        var snapshots = baseline ?? NativeCanvasSnapshots(set);
        var imports = new Dictionary<string, (AutomationMediaImporter.PreparedBinCue Prepared, VisualMedia? Media)>(StringComparer.OrdinalIgnoreCase);
        // Every fill created for the change, with whether it borrows its imported media.
        var created = new List<(IFill Fill, string Path, bool Borrowed)>();
        AutomationCopiedMedia? copied = null;
        AutomationThemeMedia? themeMedia = null;
        // Requires the workspace and compares each canvas with its snapshot by index. A missing
        // canvas or any serialized difference aborts with a conflict.
        void checkSlides()
        {
            changes.RequireWorkspace(context);
            for (var index = 0; index < set.Canvases.Length; index++)
            {
                var canvas = set.Canvases[index];
                if (!canvas.Present() || !canvas.Slide.Serialize().Equals(snapshots[index]))
                    throw new AutomationException("conflict", "A slide changed while its elements were being prepared.");
            }
        }
        // Makes a MediaFill for an imported path. Outside themes, the first fill for a path
        // borrows the imported media and later fills clone it. For example, adding one image to
        // three slides borrows it once and clones it twice, while in a theme all three are clones.
        IFill createFill(string path, bool? loop)
        {
            var borrowed = set.ThemeAssets is null && !created.Any(item => item.Borrowed && item.Path == path);
            var source = imports[path].Media ?? throw new AutomationException("unavailable",
                $"The imported media {path} is not available.");
            var media = borrowed ? source : (VisualMedia)source.Clone();
            // A null loop leaves playback as imported; true sets Loop and false sets Stop, for
            // video media only.
            if (loop is { } loopValue && media is VideoMedia video)
                video.Transport.PlaybackBehaviorType = loopValue ?
                    PlaybackBehaviorType.Loop : PlaybackBehaviorType.Stop;
            var fill = new MediaFill(mediaFactory) { Media = media, ScaleType = ScaleBehavior.ScaleToFit };
            created.Add((fill, path, borrowed));
            return fill;
        }
        try
        {
            try
            {
                foreach (var path in paths)
                {
                    var prepared = await mediaImporter.PrepareBinCueAsync(path, false, false, context, false);
                    var media = prepared.Cue.MediaAction?.VisualMedia;
                    // The import is recorded before the null check so the finally block still
                    // releases it.
                    imports[path] = (prepared, media);
                    if (media is null)
                        throw new AutomationException("unavailable", $"The imported media {path} is not available.");
                    // Imports are awaited, so the slides are checked after each await before going
                    // on.
                    checkSlides();
                    await BinImportOperations.WaitForImportedBinMetadataAsync((FileMediaBase)media, context.CancellationToken);
                    checkSlides();
                }
                build(createFill);
                // Only cloned media is copied; borrowed media stays owned by its prepared cue.
                var imported = created.Where(item => !item.Borrowed)
                    .Select(item => ((MediaFill)item.Fill).Media).OfType<FileMediaBase>().ToArray();
                if (set.ThemeAssets is { } root)
                {
                    themeMedia = new AutomationThemeMedia(fileSystem);
                    await themeMedia.PrepareFilesAsync(imported, root, checkSlides, context.CancellationToken);
                }
                else
                {
                    copied = new AutomationCopiedMedia(imported);
                    await copied.PrepareAsync(checkSlides, context.CancellationToken);
                }
                checkSlides();
                // The change is applied before the copies are retained, so a failed apply leads to
                // the rollback below.
                changes.Change(set.Stack, context, apply);
                copied?.Retain();
                themeMedia?.Retain();
            }
            catch (Exception exception)
            {
                if (copied is not null)
                {
                    // Copies whose fills are still attached are kept before the rollback runs.
                    copied.Retain(created.Where(item => !item.Borrowed && attached(item.Fill))
                        .Select(item => ((MediaFill)item.Fill).Media).OfType<FileMediaBase>());
                    await copied.RollbackAsync(exception);
                }
                if (themeMedia is not null)
                    await themeMedia.RollbackAsync(exception);
                throw;
            }
        }
        finally
        {
            foreach (var (path, (prepared, _)) in imports)
            {
                // Each cue's media action is disposed whatever happened, and release is decided by
                // the check below.
                prepared.Cue.MediaAction?.Dispose();
                // A fill that borrows this cue's media must keep it.
                if (!created.Any(item => item.Borrowed && item.Path == path && attached(item.Fill)))
                    await mediaImporter.ReleasePreparedBinCueAsync(prepared);
            }
        }
    }

    /// <summary>
    /// One serialized snapshot per canvas, in canvas order, for checkSlides to compare by index.
    /// </summary>
    private static PresentationSlide[] NativeCanvasSnapshots(NativeCanvasSet set) =>
        [.. set.Canvases.Select(canvas => (canvas.Slide as SlideBase)!.Serialize())];

    /// <summary>
    /// text, text_runs and chord_pro each replace an element's text.
    /// </summary>
    public static bool NativeReplacesText(IReadOnlySet<string> keys) =>
        keys.Contains("text") || keys.Contains("text_runs") || keys.Contains("chord_pro");

    /// <summary>
    /// Copies the keys with ordinal comparison and adds "text" when any text-replacing key is
    /// present, e.g. {"chord_pro"} gives {"chord_pro","text"}, so the before row shows the text.
    /// </summary>
    public static HashSet<string> NativeChangedKeys(IReadOnlySet<string> keys)
    {
        var result = new HashSet<string>(keys, StringComparer.Ordinal);
        if (NativeReplacesText(keys))
            result.Add("text");
        return result;
    }

    /// <summary>
    /// Turns the raw elements array into selector, property object and key set. For example
    /// {"element_id":"Title","text":"Hi"} gives "Title", {"text":"Hi"} and {"text"}. A missing,
    /// empty or JSON null value gives an empty list, so the update can change only the background.
    /// </summary>
    private static List<(string Selector, AutomationRawJson After, HashSet<string> Keys)> ParseElementUpdates(
        AutomationRawJson? elementsValue)
    {
        var result = new List<(string Selector, AutomationRawJson After, HashSet<string> Keys)>();
        if (elementsValue is not { IsEmpty: false, IsNull: false })
            return result;
        var reader = new Utf8JsonReader(elementsValue.Value.Utf8.Span);
        if (!reader.Read() || reader.TokenType != JsonTokenType.StartArray)
            throw new AutomationException("invalid_arguments", "elements must be a list.");
        var index = 0;
        // index counts entries only for the element_id error path.
        while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
        {
            if (reader.TokenType != JsonTokenType.StartObject)
                throw new AutomationException("invalid_arguments", "Each of elements must be an object.");
            string? selector = null;
            var keys = new HashSet<string>(StringComparer.Ordinal);
            var buffer = new ArrayBufferWriter<byte>();
            using (var writer = new Utf8JsonWriter(buffer))
            {
                writer.WriteStartObject();
                while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                {
                    var key = reader.GetString()!;
                    if (!reader.Read())
                        throw new AutomationException("invalid_arguments", "Each of elements must be an object.");
                    // element_id is taken out of the copied object; a string or null is accepted
                    // here, and null then fails RequireText below.
                    if (key == "element_id")
                    {
                        selector = reader.TokenType switch
                        {
                            JsonTokenType.String => reader.GetString(),
                            JsonTokenType.Null => null,
                            _ => throw new AutomationException("invalid_arguments", $"Invalid argument at $.elements[{index}].element_id."),
                        };
                    }
                    else
                    {
                        // A repeated key is written twice into the copied object but counted once
                        // in keys.
                        keys.Add(key);
                        writer.WritePropertyName(key);
                        CopyCurrentValue(ref reader, writer);
                    }
                }
                writer.WriteEndObject();
            }
            var element = AutomationArguments.RequireText(selector, "element_id");
            // An entry with only element_id changes nothing and is rejected.
            if (keys.Count == 0)
                throw new AutomationException("invalid_arguments", "Give element " + element + " a field to change");
            result.Add((element, AutomationRawJson.FromUtf8(buffer.WrittenSpan.ToArray()), keys));
            index++;
        }
        return result;
    }

    /// <summary>
    /// Rebuilds a JSON object with only the listed top-level properties, e.g. keys {"x"} turn
    /// {"x":1,"y":2} into {"x":1}. Input that is not an object yields {}.
    /// </summary>
    private static AutomationRawJson FilterJsonObject(ReadOnlySpan<byte> utf8, HashSet<string> keys)
    {
        var reader = new Utf8JsonReader(utf8);
        var buffer = new ArrayBufferWriter<byte>();
        using (var writer = new Utf8JsonWriter(buffer))
        {
            writer.WriteStartObject();
            if (reader.Read() && reader.TokenType == JsonTokenType.StartObject)
                while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                {
                    var key = reader.GetString()!;
                    // A truncated value ends the copy and keeps what was written so far.
                    if (!reader.Read()) break;
                    if (keys.Contains(key))
                    {
                        writer.WritePropertyName(key);
                        CopyCurrentValue(ref reader, writer);
                    }
                    else
                        reader.Skip();
                }
            writer.WriteEndObject();
        }
        return AutomationRawJson.FromUtf8(buffer.WrittenSpan.ToArray());
    }

    /// <summary>
    /// Recursively copies the value at the reader's current token and leaves the reader on that
    /// value's last token. Token types not listed, such as comments, write nothing.
    /// </summary>
    private static void CopyCurrentValue(ref Utf8JsonReader reader, Utf8JsonWriter writer)
    {
        switch (reader.TokenType)
        {
            case JsonTokenType.StartObject:
                writer.WriteStartObject();
                while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                {
                    writer.WritePropertyName(reader.GetString()!);
                    reader.Read();
                    CopyCurrentValue(ref reader, writer);
                }
                writer.WriteEndObject();
                break;
            case JsonTokenType.StartArray:
                writer.WriteStartArray();
                while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                    CopyCurrentValue(ref reader, writer);
                writer.WriteEndArray();
                break;
            case JsonTokenType.String:
                // ValueSpan holds the raw escaped bytes, and writing them as text would escape the
                // backslashes again, so escaped strings are decoded first.
                if (reader.ValueIsEscaped)
                    writer.WriteStringValue(reader.GetString());
                else
                    writer.WriteStringValue(reader.ValueSpan);
                break;
            case JsonTokenType.Number:
                // Number text is copied as written without re-validation, so 1.50 stays 1.50.
                writer.WriteRawValue(reader.ValueSpan, true);
                break;
            case JsonTokenType.True:
            case JsonTokenType.False:
                writer.WriteBooleanValue(reader.GetBoolean());
                break;
            case JsonTokenType.Null:
                writer.WriteNullValue();
                break;
        }
    }

    /// <summary>
    /// Matches every request against every canvas, canvas first and then request order. A selector
    /// with no match adds a skipped row, whose reason depends on whether the set is a presentation.
    /// Each matched element is either skipped with the reason NativeUnsupportedReason gives or
    /// becomes an edit.
    /// </summary>
    static (List<NativeCanvasEdit> Edits, List<CanvasElementSkippedRow> Skipped) NativeCanvasEdits(NativeCanvasSet set,
        IEnumerable<ElementUpdateRequest> requests)
    {
        CanvasElementSkippedRow skip(NativeCanvas canvas, string element, string reason) => new(
            canvas.SlideReference?.Id, canvas.SlideReference?.Index, canvas.PropReference, canvas.LayoutReference,
            canvas.ThemeSlideReference, element, reason);
        List<NativeCanvasEdit> edits = [];
        List<CanvasElementSkippedRow> skipped = [];
        foreach (var canvas in set.Canvases)
            foreach (var request in requests)
            {
                var targets = CanvasRemovalOperations.NativeElementTargets(canvas.Slide, request.Selector);
                if (targets.Length == 0)
                    skipped.Add(skip(canvas, request.Selector, set.IsPresentation ? "not found" : "not on this slide"));
                foreach (var target in targets)
                {
                    var reason = AutomationElementStyle.NativeUnsupportedReason(request.Style, target);
                    if (reason is not null)
                        skipped.Add(skip(canvas, target.Name!, reason));
                    else
                        edits.Add(new(canvas, (ClosedBezierPath)target, request.Style, request.After, request.Keys));
                }
            }
        return (edits, skipped);
    }
}
