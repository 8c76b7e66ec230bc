/*
 * Keeps custom slides and their BezierPath elements in two concurrent dictionaries keyed by Guid,
 * so that rendering code can look up and draw single paths by ID. The Add methods store a slide
 * and, except for AddSlide, return it serialized. AddAltTemplateSlide and AddRALVAVIASlide also
 * register the slide's paths at once. BeginRender registers or refreshes a slide's paths, and
 * EndRender drops them again. The path queries (text check, segmented or single bitmap, unresolved
 * copy, text layers) find nothing for a path until one of these registrations has run. Each slide
 * and path entry has its own lock, held while it is changed or read.
 */
using Pro.Common.Components;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.DO.Transitions;
using Pro.SerializationInterop;
using Pro.SerializationInterop.RVProtoData;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.Text;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Messages;
using Message = ProPresenter.DO.Messages.Message;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using ProPresenter.DO.Themes;
using ProPresenter.Rendering;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;

namespace ProPresenter.Controller.Triggering
{
    public class SlidePool : ISlidePool
    {
        /// <summary>
        /// Pairs a slide with the IDs of the paths that AddPaths last registered for it; Gate
        /// serializes AddPaths, BeginRender and EndRender on this slide.
        /// </summary>
        private sealed class SlideEntry(CustomSlide slide)
        {
            public CustomSlide Slide { get; } = slide;
            public Guid[] PathIDs { get; set; } = Array.Empty<Guid>();
            public Lock Gate { get; } = new();
        }

        /// <summary>
        /// Path is settable because a later registration of the same path ID swaps in that slide's
        /// path object; Gate guards the swap and every read or render of it.
        /// </summary>
        private sealed class PathEntry(BezierPath path)
        {
            public BezierPath Path { get; set; } = path;
            public Lock Gate { get; } = new();
        }

        private readonly IProPresenterDOFactoryProvider _factoryProvider;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;

        public SlidePool(IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
        {
            _factoryProvider = factoryProvider;
            _transitionDescriptions = transitionDescriptions;
        }

        /// <summary>
        /// Keyed by the slide's own ID (AddSlide) or by a fresh Guid that becomes the slide's ID;
        /// EndRender clears a slide's paths but leaves its entry here.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, SlideEntry> _slides = new ConcurrentDictionary<Guid, SlideEntry>();
        /// <summary>
        /// Keyed by path ID and shared by all slides, so when two slides hold a path with the same
        /// ID, the one registered last is the one stored.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, PathEntry> _paths = new ConcurrentDictionary<Guid, PathEntry>();


        /// <summary>
        /// Stores the caller's slide object under its own ID; a duplicate ID returns null and keeps
        /// the existing entry, and the slide's paths are only queryable after BeginRender.
        /// </summary>
        public CustomSlide? AddSlide(CustomSlide? slide)
        {
            if (slide == null) return null;

            SlideEntry entry = new SlideEntry(slide);
            if (_slides.TryAdd(slide.ID, entry))
            {
                return slide;
            }

            return null;
        }
        public RVProtoData.Slide? AddAltTemplateSlide(CustomSlide? slide, TemplateSlide? templateSlide, Vector2<double> screenSize)
        {
            if (slide == null) return null;

            // Works on a clone so the resize and template below leave the caller's slide
            // unchanged.
            slide = slide.Clone(null);
            SlideEntry entry = new(slide);
            Guid newSlideID = Guid.NewGuid();
            // Keyed under a fresh Guid rather than slide.ID; the slide's own ID is reset to that
            // key below so this entry can be found by the serialized slide's ID.
            if (!_slides.TryAdd(newSlideID, entry)) return null;

            using Lock.Scope _ = entry.Gate.EnterScope();

            // The entry is already visible in _slides, so the gate is taken first; a concurrent
            // BeginRender or EndRender for this ID waits until the slide is fully built.
            slide.ResetID(newSlideID);
            slide.ChangeSize(screenSize);

            if (templateSlide != null)
            {
                TemplateHelper.ApplyTemplate(slide, templateSlide, TemplateOptions.TemplateText | TemplateOptions.TemplateScrollers);
            }
            // Registers the paths now, so path queries work for this slide without a separate
            // BeginRender call.
            AddPaths(entry, slide);

            return slide.SerializeSlide();
        }
        public RVProtoData.Slide? AddMessageSlide(Message? message, TemplateSlide? templateSlide)
        {
            // Both inputs are required; either being null returns null with nothing stored.
            if (message == null || templateSlide == null) return null;

            CustomSlide slide = new CustomSlide(_factoryProvider, _transitionDescriptions, null);
            SlideEntry entry = new(slide);
            Guid newSlideID = Guid.NewGuid();
            if (!_slides.TryAdd(newSlideID, entry)) return null;

            using Lock.Scope _ = entry.Gate.EnterScope();

            slide.ResetID(newSlideID);

            // Apply the template
            TemplateHelper.ApplyTemplate(slide, templateSlide, TemplateOptions.TemplateTextIfPossible);

            // Resolve the text
            MessageHelper.ResolveText(message, (BezierPath)slide.GetPrimaryTextElement(false));

            // No AddPaths here, so this slide's paths are only queryable after
            // BeginRender(newSlideID).
            return slide.SerializeSlide();
        }
        /// <summary>
        /// Same steps as AddAltTemplateSlide, but starts from an empty slide and applies the
        /// template with ReplaceElements instead of cloning an existing slide.
        /// </summary>
        public RVProtoData.Slide? AddRALVAVIASlide(TemplateSlide? templateSlide, RALVAVIAData? data, Vector2<double> screenSize)
        {
            if (templateSlide == null || data == null) return null;

            CustomSlide slide = new CustomSlide(_factoryProvider, _transitionDescriptions, null);
            SlideEntry entry = new(slide);
            Guid newSlideID = Guid.NewGuid();
            if (!_slides.TryAdd(newSlideID, entry)) return null;

            using Lock.Scope _ = entry.Gate.EnterScope();

            slide.ResetID(newSlideID);
            slide.ChangeSize(screenSize);

            //Apply the template
            TemplateHelper.ApplyTemplate(slide, templateSlide, TemplateOptions.ReplaceElements);
            AddPaths(entry, slide);

            return slide.SerializeSlide();
        }

        /// <summary>
        /// Unknown IDs are ignored; calling it again re-reads the slide's current elements, so
        /// paths added to the slide since the last call become queryable.
        /// </summary>
        public void BeginRender(Guid slideID)
        {
            if (!_slides.TryGetValue(slideID, out SlideEntry? entry)) return;
            using Lock.Scope _ = entry.Gate.EnterScope();
            AddPaths(entry, entry.Slide);
        }

        /// <summary>
        /// Collects the slide's BezierPath elements, records their IDs on the slide entry, then
        /// either swaps each path into its existing PathEntry under that entry's lock or adds a new
        /// entry. Example: if slides A and B both hold path X and B registers after A, queries for
        /// X then use B's object.
        /// </summary>
        private void AddPaths(SlideEntry slideEntry, CustomSlide slide)
        {
            BezierPath[] paths = slide.Elements.OfType<BezierPath>().ToArray();
            // Replaces, not merges, the earlier list, so EndRender removes only the paths from the
            // latest registration.
            slideEntry.PathIDs = paths
                .Select(p => p.ID)
                .ToArray();

            // paths can be shared between slides because they're just layers in a slide
            foreach (BezierPath path in paths)
            {
                if (_paths.TryGetValue(path.ID, out PathEntry? pathEntry))
                {
                    using Lock.Scope _ = pathEntry.Gate.EnterScope();
                    pathEntry.Path = path;
                }
                else
                {
                    pathEntry = new PathEntry(path);
                    // The TryAdd result is ignored: if another thread added the same ID in
                    // between, its entry stays and this path object is not stored.
                    _paths.TryAdd(path.ID, pathEntry);
                }
            }
        }

        /// <summary>
        /// Removes every path ID the slide last registered, which also removes them for any other
        /// slide sharing those IDs; PathIDs is left as is, so a repeat call just finds nothing to
        /// remove.
        /// </summary>
        public void EndRender(Guid slideID)
        {
            if (!_slides.TryGetValue(slideID, out SlideEntry? slideEntry)) return;
            using Lock.Scope _ = slideEntry.Gate.EnterScope();

            foreach (Guid pathID in slideEntry.PathIDs)
            {
                _paths.TryRemove(pathID, out var _);
            }
        }

        public bool DoesPathHaveText(Guid pathID, Action<BezierPath> resolveLinkedData)
        {
            if (!_paths.TryGetValue(pathID, out PathEntry? pathEntry)) return false;
            using Lock.Scope _ = pathEntry.Gate.EnterScope();

            BezierPath? path = pathEntry.Path.Clone() as BezierPath;
            resolveLinkedData(path!);

            return
                path is ClosedBezierPath pathObj &&
                pathObj.DisplayText?.AllText?.Trim().Any(c => c != '\u200b') == true;
        }

        /// <summary>
        /// Unlike DoesPathHaveText, resolveLinkedData runs on the stored path itself, so its
        /// changes persist for later queries. isVertical comes from the text scroller's direction
        /// and is false when the path is not closed or has no scroller.
        /// </summary>
        public bool TryGetSegments(Guid pathID, RenderingMode mode, Action<BezierPath> resolveLinkedData, out IBitmapHandle[] bitmaps, out bool isVertical)
        {
            // Both out values are set before any early return, so callers get a non-null empty
            // array when the path is missing.
            IBitmapHandle[] fallback = Array.Empty<RenderedBitmapHandle>();
            bitmaps = fallback;
            isVertical = false;

            if (!_paths.TryGetValue(pathID, out PathEntry? pathEntry)) return false;
            using Lock.Scope _ = pathEntry.Gate.EnterScope();

            resolveLinkedData(pathEntry.Path);

            isVertical = (pathEntry.Path as ClosedBezierPath)?
                            .TextScroller?
                            .ScrollDirection
                            .IsVertical() ?? false;

            // Then we render the bitmap
            BezierPathRenderParams renderParams = new BezierPathRenderParams(
                    true, false, false, false,
                    false, 1, null, mode, 0, true
                );
            try
            {
                bitmaps = BezierPathRenderer.DrawBezierPathSegmented(pathEntry.Path, renderParams);
            }
            catch (Exception e)
            {
                Log.Warning("Failed to draw in TryGetBitmap: {0}", e);
                // A drawing failure is only logged; true is still returned with the empty array,
                // so true here means the path was found, not that drawing succeeded.
                return true;
            }

            return true;
        }


        /// <summary>
        /// Renders one bitmap for the given text index, which goes into the render parameters.
        /// False means either the path is missing or drawing threw, and bitmap is left null in both
        /// cases.
        /// </summary>
        public bool TryGetBitmap(Guid pathID, RenderingMode mode, int textIndex, Action<BezierPath> resolveLinkedData, [NotNullWhen(true)] out IBitmapHandle? bitmap)
        {
            bitmap = null;

            if (!_paths.TryGetValue(pathID, out PathEntry? pathEntry)) return false;
            using Lock.Scope _ = pathEntry.Gate.EnterScope();

            resolveLinkedData(pathEntry.Path);

            // Then we render the bitmap
            BezierPathRenderParams renderParams = new BezierPathRenderParams(
                    true,
                    false,
                    false,
                    false,
                    false,
                    1,
                    null,
                    mode,
                    textIndex,
                    true
                );
            try
            {
                bitmap = BezierPathRenderer.DrawBezierPath(pathEntry.Path, renderParams);
            }
            catch (Exception e)
            {
                Log.Warning("Failed to draw in TryGetBitmap: {0}", e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This method is used by the Stage rendering to get the non-resolved
        /// path in the slide, so that it can be re-rendered by stage layouts
        /// when the current slide updates.
        /// </summary>
        public bool TryGetNonResolvedPath(Guid pathID, [NotNullWhen(true)] out BezierPath? path)
        {
            path = null;
            if (!_paths.TryGetValue(pathID, out PathEntry? pathEntry)) return false;
            using Lock.Scope _ = pathEntry.Gate.EnterScope();

            // Cloned while the lock is held, so the caller's copy is not affected by later swaps
            // or by in-place resolving in the other queries.
            path = (BezierPath)(pathEntry.Path.Clone());
            return true;
        }

        /// <summary>
        /// Returns an empty array for a missing path, a non-closed path, or one with scrolling
        /// text. Only incremental reveal resolves linked data, in place, and uses the display text;
        /// other reveal types use the raw Text.
        /// </summary>
        public TextLayerInfo[] GetTextLayers(Guid pathID, Action<BezierPath> resolveLinkedData)
        {
            if (!_paths.TryGetValue(pathID, out PathEntry? pathEntry)) return Array.Empty<TextLayerInfo>();
            using Lock.Scope _ = pathEntry.Gate.EnterScope();

            if ((pathEntry.Path as ClosedBezierPath) is not { } path) return Array.Empty<TextLayerInfo>();
            if (path.TextScroller?.ShouldScrollText == true) return Array.Empty<TextLayerInfo>();

            TextDocument text = path.Text;
            if (path.RevealType == RevealType.Incremental)
            {
                resolveLinkedData(pathEntry.Path);
                text = path.DisplayText;

                if (path.TextLink?.IsEnabled == true && !text.HasText)
                {
                    // An enabled text link that resolved to nothing gets a single space, so the
                    // layer computation gets non-empty text.
                    text.InsertText(0, " ", null);
                }
            }

            // The child build ranges go in as an array, and the last argument is true when the
            // path does not require layers.
            return BezierPathRenderer.GetTextLayers(text, path.Size, path.RevealType, path.ChildBuilds.Select(b => b.Range).ToArray(), !BezierPathRenderer.DoesPathRequireLayers(path));
        }
    }
}
