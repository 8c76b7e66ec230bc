/*
 * Keeps slides keyed by Guid and their BezierPath elements keyed by path ID in two concurrent
 * dictionaries, each entry carrying its own Lock that is held for every read or change of that
 * entry. Slides can be added as given, as alternate-theme copies, or as message slides built from
 * a template; the copies get a fresh Guid and are returned serialized. A slide's paths are
 * registered in the path dictionary by AddAltTemplateSlide or BeginRender and removed again by
 * EndRender. The path queries look up one path entry, work on it under its lock, and return false
 * or an empty result when the ID is not registered.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.CoreApplication;
using Pro.DO.Application;
using Pro.DO.Transitions;
using Pro.SerializationInterop.RVProtoData;
using Pro.Text;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Messages;
using Message = ProPresenter.DO.Messages.Message;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using ProPresenter.DO.Themes;
using ProPresenter.Rendering;
using Slide = ProPresenter.DO.Slide.Custom.CustomSlide;
namespace ProPresenter.Controller.Triggering;
/// <summary>
/// Implementation of <see cref="ISlidePool" /> used by triggering worker.
/// </summary>
public class SlidePool : ISlidePool
{
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly ITransitionDescriptionCollection _transitionDescriptions;
    /// <summary>
    /// Keyed by slide ID; for alternate-theme and message slides the key is a new Guid that ResetID
    /// also writes into the slide, so the key and the slide's ID match.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, SlideEntry> _slides = new();
    /// <summary>
    /// Keyed by BezierPath.ID. If two slides register the same path ID, the entry holds whichever
    /// path was registered last.
    /// </summary>
    private readonly ConcurrentDictionary<Guid, PathEntry> _paths = new();
    /// <summary>
    /// Initializes a new instance of the <see cref="SlidePool" /> class.
    /// </summary>
    /// <param name="factoryProvider">The pro presenter factory provider used to create new slides and elements.</param>
    /// <param name="transitionDescriptions">The transition descriptions available to the triggering system.</param>
    public SlidePool(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
    {
        _factoryProvider = factoryProvider;
        _transitionDescriptions = transitionDescriptions;
    }
    /// <inheritdoc />
    public Slide? AddSlide(Slide? slide)
    {
        if (slide == null)
            return null;
        var newEntry = new SlideEntry(slide);
        // A null slide or an ID already in the pool yields null, so a duplicate keeps the first
        // slide. Its paths are not registered until BeginRender.
        return _slides.TryAdd(slide.ID, newEntry) ? slide : null;
    }
    /// <inheritdoc />
    public Pro.SerializationInterop.RVProtoData.Slide? AddAltTemplateSlide(Slide? slide, TemplateSlide? templateSlide, Vector2<double> screenSize, CoreThemeApplyContext? coreThemeApply = null)
    {
        if (slide == null)
            return null;
        // Prefer doing the theme application in the Core. Fall back to the client's own implementation
        // when the Core doesn't handle the slide.
        var coreResultSlide = templateSlide != null && coreThemeApply != null
            ? TryApplyThemeInCore(coreThemeApply, slide, templateSlide)
            : null;
        // A Core result is already a separate instance; otherwise a clone is taken so the pooled
        // slide shares no mutable objects with the caller's slide.
        var resultSlide = coreResultSlide ?? slide.Clone(null);
        var newEntry = new SlideEntry(resultSlide);
        var newID = Guid.NewGuid();
        if (!_slides.TryAdd(newID, newEntry))
            return null;
        // The entry is already visible in the dictionary, so taking its lock here makes a
        // concurrent BeginRender wait until the ID, size, template and paths are all set.
        using var _ = newEntry.Gate.EnterScope();
        resultSlide.ResetID(newID);
        // The size changes before the template is applied, so the client-side template is applied
        // to the slide at screen size.
        resultSlide.ChangeSize(screenSize);
        // When the Core already did the apply, the slide arrives here with the theme's content and
        // geometry in place; re-applying the template would blow that away.
        if (coreResultSlide == null && templateSlide != null)
            TemplateHelper.ApplyTemplate(resultSlide, templateSlide, TemplateOptions.AlwaysApplyCushions | TemplateOptions.PreserveBulletAndNumberingCharacters);
        // Paths are registered at once here, unlike AddSlide and AddMessageSlide, which wait for
        // BeginRender.
        AddPaths(newEntry, resultSlide);
        // The caller gets the serialized form, not the pooled instance.
        return resultSlide.SerializeSlide();
    }
    /// <summary>
    /// Asks the Core to apply an alternate theme to the slide, returning the client's view of the result,
    /// or null when the Core doesn't handle the slide or its apply failed, so the client
    /// should do the apply itself.
    /// </summary>
    private static Slide? TryApplyThemeInCore(CoreThemeApplyContext coreThemeApply, Slide slide, TemplateSlide templateSlide)
    {
        try
        {
            var request = new ApplyThemeToSlideRequest
            {
                Slide = slide.Serialize(),
                Theme = templateSlide.Serialize(),
                Options = new SlideThemeOptions
                {
                    PreserveBuilds = true,
                    AltKey = coreThemeApply.AltKey,
                    WorkspaceRoot = coreThemeApply.WorkspaceRoot
                }
            };
            // Any exception from the Core call or the deserialization is caught below and turns
            // into a null result, which sends the caller to the client-side apply.
            var serialized = coreThemeApply.Service.ApplyToSlide(request);
            // Round-trip into a fresh instance so the caller gets a slide that doesn't share mutable
            // objects with the live slide the client used as the input.
            var result = slide.Clone(null);
            result.Deserialize(serialized, new ApplicationData(ApplicationType.ProPresenter));
            return result;
        }
        catch (Pro.CoreApplication.ThemeApply.ThemeApplyException e)
        {
            // The Core wasn't able to handle this slide; the client applies the theme itself. Not worth
            // surfacing as a problem.
            Log.Info("Core did not apply the alternate theme to slide {0}; the client applied it instead: {1}", slide.ID, e.Message);
            return null;
        }
        catch (Exception e)
        {
            Log.Warning("Core theme apply failed unexpectedly for slide {0}; the client applied it instead: {1}", slide.ID, e);
            // Unlike ThemeApplyException, any other failure is logged as a warning, but it still
            // falls back to the client-side apply.
            return null;
        }
    }
    /// <inheritdoc />
    public Pro.SerializationInterop.RVProtoData.Slide? AddMessageSlide(Message? message, TemplateSlide? templateSlide)
    {
        // Both the message and a template are required; otherwise nothing is pooled.
        if (message == null || templateSlide == null)
            return null;
        var slide = new Slide(_factoryProvider, _transitionDescriptions);
        var newEntry = new SlideEntry(slide);
        var newID = Guid.NewGuid();
        if (!_slides.TryAdd(newID, newEntry))
            return null;
        // The lock is held for the same reason as in AddAltTemplateSlide: the entry is visible
        // before the slide is built.
        using var _ = newEntry.Gate.EnterScope();
        slide.ResetID(newID);
        // IncludeTextElement makes the template supply a text element, which the next line fills
        // with the resolved message text.
        TemplateHelper.ApplyTemplate(slide, templateSlide, TemplateOptions.IncludeTextElement);
        MessageHelper.ResolveText(message, slide.GetPrimaryTextElement(false));
        return slide.SerializeSlide();
    }
    /// <inheritdoc />
    public void BeginRender(Guid slideID)
    {
        // An unknown slide ID is ignored.
        if (!_slides.TryGetValue(slideID, out var slideEntry))
            return;
        using var _ = slideEntry.Gate.EnterScope();
        // This registers the slide's current paths again, so paths added since the slide entered
        // the pool are picked up.
        AddPaths(slideEntry, slideEntry.Slide);
    }
    private void AddPaths(SlideEntry slideEntry, Slide slide)
    {
        // Only BezierPath elements are tracked; other element kinds never enter the path
        // dictionary.
        var paths = slide.Elements.OfType<BezierPath>().ToArray();
        // PathIDs is replaced rather than merged, so EndRender removes exactly the paths from the
        // latest registration.
        slideEntry.PathIDs = paths.Select(p => p.ID).ToArray();
        foreach (var path in paths)
        {
            if (_paths.TryGetValue(path.ID, out var pathEntry))
            {
                using var ___ = pathEntry.Gate.EnterScope();
                // An existing entry is updated in place under its lock, so a reader holding that
                // entry sees either the old path or the new one, with no gap in which the ID is
                // missing.
                pathEntry.Path = path;
            }
            else
            {
                pathEntry = new PathEntry(path);
                // If another thread added this ID after the lookup above, TryAdd fails and that
                // thread's entry stays.
                _paths.TryAdd(path.ID, pathEntry);
            }
        }
    }
    /// <inheritdoc />
    public void EndRender(Guid slideID)
    {
        if (!_slides.TryGetValue(slideID, out var slideEntry))
            return;
        using var __ = slideEntry.Gate.EnterScope();
        // Only path entries are removed; the slide entry stays in the pool, so a later BeginRender
        // can register its paths again.
        foreach (var id in slideEntry.PathIDs)
        {
            _paths.TryRemove(id, out _);
        }
    }
    /// <inheritdoc />
    public bool DoesPathHaveText(Guid pathID, Action<BezierPath> resolveLinkedData)
    {
        if (!_paths.TryGetValue(pathID, out var pathEntry))
            return false;
        using var _ = pathEntry.Gate.EnterScope();
        // The check works on a clone, so resolving linked data here leaves the pooled path
        // unchanged, unlike TryGetSegments and TryGetBitmap.
        var path = pathEntry.Path.Clone() as BezierPath;
        resolveLinkedData(path!);
        return path is ClosedBezierPath closedPath && closedPath.DisplayText?.AllText?.Trim().Any(c => c != '\u200B') == true;
    }
    /// <inheritdoc />
    public bool TryGetSegments(Guid pathID, RenderingMode mode, Action<BezierPath> resolveLinkedData, out IBitmapHandle[] bitmaps, out bool isVertical)
    {
        IBitmapHandle[] temp = [];
        bitmaps = temp;
        // Both outputs hold defaults before the lookup, so the out parameters are set on every
        // return path.
        isVertical = false;
        if (!_paths.TryGetValue(pathID, out var pathEntry))
            return false;
        using var _ = pathEntry.Gate.EnterScope();
        resolveLinkedData(pathEntry.Path);
        // This is true only for a closed path whose scroller direction is vertical; open paths and
        // paths without a scroller give false.
        isVertical = (pathEntry.Path as ClosedBezierPath)?.TextScroller?.ScrollDirection.IsVertical() == true;
        var renderParams = new BezierPathRenderParams(includeText: true, highlight: false, includeRotation: false, includePosition: false, includeTextPlaceholder: false, scale: 1.0, fullSizeMedia: null, renderMode: mode, textIndex: 0);
        try
        {
            // If drawing throws, the exception is logged and bitmaps stays the empty array, but
            // the method still returns true because the path was found.
            bitmaps = pathEntry.Path.DrawBezierPathSegmented(renderParams);
        }
        catch (Exception e)
        {
            Log.Warning("Failed to draw in TryGetBitmap: {0}", e);
        }
        return true;
    }
    /// <inheritdoc />
    public bool TryGetBitmap(Guid pathID, RenderingMode mode, int textIndex, Action<BezierPath> resolveLinkedData, [NotNullWhen(true)] out IBitmapHandle? bitmap)
    {
        bitmap = null;
        if (!_paths.TryGetValue(pathID, out var pathEntry))
            return false;
        using var _ = pathEntry.Gate.EnterScope();
        resolveLinkedData(pathEntry.Path);
        var renderParams = new BezierPathRenderParams(includeText: true, highlight: false, includeRotation: false, includePosition: false, includeTextPlaceholder: false, scale: 1.0, fullSizeMedia: null, renderMode: mode, textIndex: textIndex);
        try
        {
            // Here a drawing exception returns false, so bitmap is non-null whenever the method
            // returns true.
            bitmap = pathEntry.Path.DrawBezierPath(renderParams);
        }
        catch (Exception e)
        {
            Log.Warning("Failed to draw in TryGetBitmap: {0}", e);
            return false;
        }
        return true;
    }
    /// <inheritdoc />
    public bool TryGetNonResolvedPath(Guid pathID, [NotNullWhen(true)] out BezierPath? path)
    {
        path = null;
        if (!_paths.TryGetValue(pathID, out var pathEntry))
            return false;
        using var _ = pathEntry.Gate.EnterScope();
        // The lock is held only while cloning, so the caller gets an unresolved copy it can change
        // freely.
        path = (BezierPath)pathEntry.Path.Clone();
        return true;
    }
    /// <inheritdoc />
    public TextLayerInfo[] GetTextLayers(Guid pathID, Action<BezierPath> resolveLinkedData)
    {
        if (!_paths.TryGetValue(pathID, out var pathEntry))
            return [];
        using var _ = pathEntry.Gate.EnterScope();
        if (pathEntry.Path is not ClosedBezierPath closedPath)
            return [];
        // Open paths and paths whose text scrolls produce no text layers.
        if (closedPath.TextScroller?.ShouldScrollText == true)
            return [];
        var text = closedPath.Text;
        // Linked data is resolved only for Dynamic reveal; other reveal types use the stored Text.
        if (closedPath.RevealType == DO.Slide.RevealType.Dynamic)
        {
            resolveLinkedData(pathEntry.Path);
            text = closedPath.DisplayText;
            if (closedPath.TextLink?.IsEnabled == true && !text.HasText)
            {
                // When an enabled text link resolves to nothing, a single space is inserted, so
                // the layers are computed from one character of text rather than from empty text.
                text.InsertText(0, " ");
            }
        }
        // The child build ranges are passed in, and the last argument is true when the path does
        // not need layers.
        return BezierPathRenderer.GetTextLayers(text, closedPath.Size, closedPath.RevealType, closedPath.ChildBuilds.Select(b => b.Range).ToArray(), !BezierPathRenderer.DoesPathRequireLayers(closedPath));
    }
    /// <summary>
    /// Pairs a pooled slide with the path IDs from its last registration; Gate guards both.
    /// </summary>
    private sealed class SlideEntry
    {
        public SlideEntry(Slide slide)
        {
            Slide = slide;
            PathIDs = [];
        }
        public Slide Slide { get; }
        public Guid[] PathIDs { get; set; }
        public Lock Gate { get; } = new();
    }
    /// <summary>
    /// Path can be set so that AddPaths can swap in a newer instance while keeping the same entry
    /// and Gate.
    /// </summary>
    private sealed class PathEntry
    {
        public PathEntry(BezierPath path)
        {
            Path = path;
        }
        public BezierPath Path { get; set; }
        public Lock Gate { get; } = new();
    }
}
