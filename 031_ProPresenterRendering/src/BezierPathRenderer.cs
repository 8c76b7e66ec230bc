/*
 * Renders bezier path elements, either closed shapes with fill, stroke and text or open strokes,
 * into WPF drawing contexts and frozen bitmaps. RenderBezierPath keeps one bitmap per path and
 * rendering mode. The path's VisualInvalidated event marks that bitmap stale, and the deferred
 * variants queue the same work on the shared worker pool. DrawBezierPath pushes opacity, scale,
 * position and rotation, then hands closed paths to DrawClosedPath and open paths to DrawOpenPath.
 * Closed paths draw shadow, feather, fill, stroke and link indicators before their text. Text
 * layout is cached as ArrangedText per document and size, and output modes split text into Under,
 * Over, Mask and Composite layers, which are cached as well. Scrolling text can be rasterized as a
 * row or column of bitmaps no longer than ScrollingSegmentSize along the scroll axis.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.Cache;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Effects;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Editor;
using Pro.Text;
using static Pro.Localization.LocalizedStrings;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Builds;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using ProPresenter.Rendering.Drawing;
using ProPresenter.Rendering.Drawing.Links;
using ProPresenter.Rendering.Jobs;
using TextRenderOptions = Pro.Text.TextRenderOptions;
using Range = Pro.Text.Range;

namespace ProPresenter.Rendering;

public static class BezierPathRenderer
{
    /// <summary>
    /// Every bitmap created here uses this premultiplied 32-bit BGRA format.
    /// </summary>
    private static readonly PixelFormat PixelFormat = PixelFormats.Pbgra32;
    private static readonly Brush HighlightBrush = Brushes.Yellow;
    /// <summary>
    /// Theme brush passed into the non-output text rendering calls at the end of DrawText.
    /// </summary>
    private static readonly Brush NonOutputTextMaskBrush = Pro.UI.Themes.Brushes.GetBrush(Pro.UI.Themes.Brushes.SpecialTextFill);

    /// <summary>
    /// Transparent margin, in pixels, that ToBitmap adds on each side of the drawn content.
    /// </summary>
    private const int PaddingSize = 2;
    /// <summary>
    /// At 96 DPI one device-independent unit is one pixel, so content bounds convert directly into
    /// bitmap sizes.
    /// </summary>
    private const int DPI = 96;
    
    /// <summary>
    /// The maximum number of device-independent pixels to render in a segment scrolling slide element.
    /// </summary>
    private const int ScrollingSegmentSize = 512;
    
    /// <summary>
    /// The increment to which the render bounds of constant size text are snapped during DrawText.
    /// This prevents excessive changes that could break centered/animated text.
    /// </summary>
    private const double ConstantSizeSnapIncrement = 5;

    /// <summary>
    /// Static and shared by all callers, possibly on several threads; each entry is read and
    /// written only while holding its Gate.
    /// </summary>
    private static readonly BitmapCache<BezierPathBitmapKey> _bitmapCache = new();
    /// <summary>
    /// Keyed by document and size only; reveal type and build ranges are passed as None and null
    /// when looking entries up.
    /// </summary>
    private static readonly ArrangedTextCache _arrangedTextCache = new();
    /// <summary>
    /// Keyed by document, size, reveal type, build ranges and the skip-if-compositing flag, because
    /// each of these changes the layers that get built.
    /// </summary>
    private static readonly TextLayersCache _textLayersCache = new();

    /// <summary>
    /// Looks up fill, shadow, stroke, feather, link and miscellaneous drawers by type; any lookup
    /// may return null, and every caller checks for that before drawing.
    /// </summary>
    private static readonly DrawerSet _drawers = new();

    /// <summary>
    /// Drops every cached text arrangement and text layer set, so the next draw arranges text anew
    /// (after the installed fonts change).
    /// </summary>
    public static void ClearTextCaches()
    {
        _arrangedTextCache.Clear();
        _textLayersCache.Clear();
    }

    /// <summary>
    /// Returns a handle to the cached bitmap for this path and mode, redrawing it only when it has
    /// been invalidated or has never been drawn.
    /// </summary>
    public static IBitmapHandle RenderBezierPath(BezierPath path, RenderingMode renderMode)
    {
        // When a closed path has an enabled text or fill link, it is drawn fresh every time and
        // the cache is neither read nor written.
        if (path.PathType == BezierPathType.Closed
         && path is ClosedBezierPath closedPath
         && (closedPath.TextLink.IsEnabled || closedPath.FillLink.IsEnabled))
        {
            // Linked data would always cause a cache miss
            return DrawBezierPath(path, renderMode);
        }

        // One cache entry per path and rendering mode, so the same path rendered in editor and
        // output modes keeps separate bitmaps.
        var key = new BezierPathBitmapKey(path, renderMode);
        var cachedBitmap = _bitmapCache.Get(key);
        CachedBitmapHandle? handle = null;

        // The lock keeps concurrent callers for one key from drawing twice, and keeps the
        // invalidation handler's flag write from landing between the check and the redraw.
        lock (cachedBitmap.Gate)
        {
            // UpdateBitmapAndCreateHandle stores the newly drawn bitmap in the entry and returns a
            // handle to it. That handle is the one returned below.
            if (!cachedBitmap.IsBitmapValid || cachedBitmap.CurrentRenderedBitmap == null)
            {
                handle = cachedBitmap.UpdateBitmapAndCreateHandle(DrawBezierPath(path, renderMode));
                cachedBitmap.IsBitmapValid = true;
            }

            // The handler is attached once per entry, not once per call, so repeated renders never
            // stack handlers on the path's event. It only clears IsBitmapValid, and the next
            // RenderBezierPath call does the redraw.
            if (!cachedBitmap.IsInvalidateAttached)
            {
                path.VisualInvalidated += () => 
                { 
                    lock (cachedBitmap.Gate) cachedBitmap.IsBitmapValid = false; 
                };
                
                cachedBitmap.IsInvalidateAttached = true;
            }

            // When no redraw happened, a new handle onto the existing bitmap is returned instead.
            return handle ?? cachedBitmap.TryCreateHandle()!;
        }
    }

    public static void RenderBezierPathDeferred(BezierPath path, RenderingMode renderMode,
        Action<BezierPath, RenderingMode, IBitmapHandle> completedCallback, Dispatcher? callbackDispatcher = null)
    {
        // Wraps the single path in a one-element collection and takes the batch path.
        RenderBezierPathsDeferred([path], renderMode, completedCallback, callbackDispatcher);
    }
    
    public static void RenderBezierPathsDeferred(IEnumerable<BezierPath> paths, RenderingMode renderMode,
        Action<BezierPath, RenderingMode, IBitmapHandle> completedCallback, Dispatcher? callbackDispatcher = null)
    {
        // Creates one BezierPathRenderJob per path. The callback dispatcher defaults to the
        // dispatcher of the thread calling this method, looked up at queue time rather than on the
        // worker thread.
        SharedWorkerPool.Queue.AddJobs(paths.Collect(p => new BezierPathRenderJob(p, renderMode, completedCallback,
            callbackDispatcher ?? System.Windows.Threading.Dispatcher.CurrentDispatcher)));
    }

    public static void DrawBezierPath(BezierPath path, DrawingVisual target, BezierPathRenderParams renderParams)
    {
        // Disposing the context at the end of the method commits the drawing to the visual.
        using var dc = target.RenderOpen();
        DrawBezierPath(path, dc, renderParams);
    }

    /// <summary>
    /// Transforms are pushed in this order: opacity (non-output modes only), scale, position,
    /// rotation. They are popped in the reverse order below, so the context is left balanced.
    /// </summary>
    public static void DrawBezierPath(BezierPath path, DrawingContext dc, BezierPathRenderParams renderParams)
    {
        var boundingRect = new Rect<double>(Vector2<double>.Zero, path.Size);

        // Only non-output modes apply the path's own opacity here. Output modes leave the content
        // at full opacity.
        bool shouldRemoveOpacity = !renderParams.RenderingMode.IsOutputMode();
        if (shouldRemoveOpacity)
        {
            dc.PushOpacity(path.Opacity);
        }

        // Scale is pushed first, so the position and rotation pushed after it take place inside
        // the scaled coordinate space.
        dc.PushTransform(new ScaleTransform(renderParams.Scale, renderParams.Scale));

        if (renderParams.IncludePosition)
        {
            dc.PushTransform(new TranslateTransform(path.Position.X, path.Position.Y));
        }

        if (renderParams.IncludeRotation)
        {
            // Rotation is pushed after the translation, so its centre, the middle of the 0..Size
            // rectangle, is the element's own centre wherever the element sits.
            dc.PushTransform(new RotateTransform(path.Rotation.InvertedCartesianValue, boundingRect.Center.X, boundingRect.Center.Y));
        }

        switch (path.PathType)
        {
            case BezierPathType.Closed:
            {
                DrawClosedPath((ClosedBezierPath)path, dc, renderParams);
                break;
            }
            case BezierPathType.Open:
            {
                DrawOpenPath(path, dc, renderParams);
                break;
            }
            default:
                // Any path type other than Closed or Open throws.
                throw new NotImplementedException(path.PathType+ " path type is not supported");
        }

        // These pops mirror the conditional pushes above. Rotation comes off first, then position,
        // then the scale and opacity that follow.
        if (renderParams.IncludeRotation) dc.Pop();
        if (renderParams.IncludePosition) dc.Pop();

        dc.Pop();

        if (shouldRemoveOpacity)
        {
            dc.Pop();
        }
    }

    /// <summary>
    /// Extension form that draws into a new visual and rasterizes it with ToBitmap, including the
    /// padding margin.
    /// </summary>
    public static RenderedBitmapHandle DrawBezierPath(this BezierPath path, BezierPathRenderParams renderParams)
    {
        var drawingVisual = new DrawingVisual();
        DrawBezierPath(path, drawingVisual, renderParams);
        return ToBitmap(drawingVisual, renderParams);
    }

    /// <summary>
    /// Draws only the text of a closed path and slices it into segments along the scroll axis. An
    /// open path leaves the visual empty, and its zero content size produces an empty array.
    /// </summary>
    public static RenderedBitmapHandle[] DrawBezierPathSegmented(this BezierPath path, BezierPathRenderParams renderParams)
    {
        var drawingVisual = new DrawingVisual();
        
        // Draw only the text
        var isVertical = false;
        if (path is ClosedBezierPath closedPath)
        {
            var scroller = closedPath.TextScroller;
            var document = closedPath.DisplayText;
            isVertical = scroller.ScrollDirection.IsVertical();
            
            using var dc = drawingVisual.RenderOpen();
            // Vertical scrolling gets unlimited height at the element's width. A line-return
            // transform gets unlimited width at the element's height. Otherwise DrawText falls
            // back to the path size.
            Vector2<double>? drawSize = null;
            if (isVertical)
                drawSize = new Vector2<double>(path.Size.X, double.PositiveInfinity);
            else if (document.Settings.Transform.TransformsLineReturns())
                drawSize = new Vector2<double>(double.PositiveInfinity, path.Size.Y);
            
            // constantSize makes DrawText add a snapped transparent rectangle, so the segment
            // layout does not shift as the displayed letters change.
            DrawText(dc, closedPath, document, renderParams, drawSize, constantSize: true);
        }
        
        // Vertical scrolling is cut into horizontal strips and horizontal scrolling into vertical
        // strips.
        return drawingVisual.ToSegments(isVertical);
    }

    /// <summary>
    /// Used by RenderBezierPath for both cached and linked paths; draws at scale 1 with the
    /// requested rendering mode.
    /// </summary>
    private static RenderedBitmapHandle DrawBezierPath(BezierPath path, RenderingMode renderMode)
    {
        var renderParams = new BezierPathRenderParams(true, false, false, false, false, 1d, null, renderMode, 0, true);
        var drawingVisual = new DrawingVisual();
        DrawBezierPath(path, drawingVisual, renderParams);

        return ToBitmap(drawingVisual, renderParams);
    }

    /// <summary>
    /// Sizes the bitmap to the rounded-up content bounds plus PaddingSize on every side. For
    /// example, bounds at (10.5, 20) sized 100.2×50 give 101×50 pixels, a 105×54 bitmap and an
    /// offset of (8.5, 18).
    /// </summary>
    private static RenderedBitmapHandle ToBitmap(DrawingVisual target, BezierPathRenderParams renderParams)
    {
        int pixelWidth = 0;
        int pixelHeight = 0;
        var offset = new Vector2<double>(-PaddingSize);

        var contentBounds = target.ContentBounds;
        // Empty content bounds, where nothing was drawn, still yield a 4×4 transparent bitmap at
        // offset (-2, -2).
        if (!contentBounds.IsEmpty)
        {
            pixelWidth = (int)Math.Ceiling(contentBounds.Width);
            pixelHeight = (int)Math.Ceiling(contentBounds.Height);
            offset += contentBounds.TopLeft;
        }

        var bitmap = new DisposableRenderTargetBitmap(pixelWidth + PaddingSize * 2, pixelHeight + PaddingSize * 2, DPI, DPI, PixelFormat);
        
        var oldOffset = target.Offset;
        // Shifting the visual by the negative offset places the content's top-left corner at
        // (PaddingSize, PaddingSize) inside the bitmap.
        target.Offset = -offset;
        bitmap.Render(target);
        // Freezing makes the bitmap immutable, so it can be handed to other threads.
        bitmap.Freeze();
        // Restores the visual's original offset, so the caller's visual is not left shifted.
        target.Offset = oldOffset;

        return new RenderedBitmapHandle(offset, new Vector2<double>(pixelWidth + PaddingSize, pixelHeight + PaddingSize), bitmap);
    }
    
    /// <summary>
    /// Cuts the visual into segments no longer than ScrollingSegmentSize along one axis, each
    /// covering the full content extent on the other axis. Unlike ToBitmap, no padding is added.
    /// </summary>
    private static RenderedBitmapHandle[] ToSegments(this DrawingVisual target, bool isVertical)
    {
        var pixelWidth = 0;
        var pixelHeight = 0;
        // Shared and mutated by whichever generator runs. It shrinks only for the final, shorter
        // segment.
        var segmentSize = ScrollingSegmentSize;
        var mainOffset = Vector2<double>.Zero;

        var contentBounds = target.ContentBounds;
        if (!contentBounds.IsEmpty)
        {
            pixelWidth = (int)Math.Ceiling(contentBounds.Width);
            pixelHeight = (int)Math.Ceiling(contentBounds.Height);
            mainOffset += contentBounds.TopLeft;
        }
        
        // This value is overwritten for each segment by GetSegmentBitmap.
        target.Offset = mainOffset;
        
        IEnumerable<RenderedBitmapHandle> GenerateHorizontalSegments()
        {
            var x = 0d;
            // For a width of 1200, segments start at x = 0, 512 and 1024, and the last one is 176
            // wide.
            while (x < pixelWidth)
            {
                // The last segment may be smaller than the others
                if (pixelWidth - x < segmentSize)
                {
                    // x only ever grows by whole pixel counts, so here the ceiling just converts
                    // it back to an int.
                    segmentSize = pixelWidth - (int)Math.Ceiling(x);
                }
            
                var offset = mainOffset + new Vector2<double>(x, 0);
                yield return GetSegmentBitmap(target, offset, segmentSize, pixelHeight);
                
                x += segmentSize;
            }
        }
        
        IEnumerable<RenderedBitmapHandle> GenerateVerticalSegments()
        {
            var y = 0d;
            while (y < pixelHeight)
            {
                // The last segment may be smaller than the others
                if (pixelHeight - y < segmentSize)
                {
                    segmentSize = pixelHeight - (int)Math.Ceiling(y);
                }
            
                var offset = mainOffset + new Vector2<double>(0, y);
                yield return GetSegmentBitmap(target, offset, pixelWidth, segmentSize);
                
                y += segmentSize;
            }
        }

        // ToArray renders every segment right away. The generators are lazy and move the shared
        // visual's Offset, so the segments must be produced in sequence here.
        return isVertical ? GenerateVerticalSegments().ToArray() : GenerateHorizontalSegments().ToArray();
    }

    /// <summary>
    /// Renders the visual shifted by the negative offset into a segment-sized bitmap. The visual
    /// keeps that Offset afterwards; it is not restored.
    /// </summary>
    private static RenderedBitmapHandle GetSegmentBitmap(DrawingVisual target, Vector2<double> offset, int segmentWidth, int segmentHeight)
    {
        var bitmap = new DisposableRenderTargetBitmap(segmentWidth, segmentHeight, DPI, DPI, PixelFormat);
        target.Offset = -offset;
        bitmap.Render(target);
        bitmap.Freeze();
        
        return new RenderedBitmapHandle(offset, new Vector2<double>(segmentWidth, segmentHeight), bitmap);
    }

    /// <summary>
    /// Draws a closed path. It chooses the text document, builds an optional text-fill opacity mask
    /// and a line clip geometry, then draws the decorations, and draws the text or placeholder
    /// last.
    /// </summary>
    private static void DrawClosedPath(ClosedBezierPath path, DrawingContext dc, BezierPathRenderParams renderParams)
    {
        bool hasText = path.DisplayText.HasText;
        bool textVisible = hasText && renderParams.IncludeText;
        // The placeholder appears only when there is no text, the parameters request it, inline
        // editing is off, and the path is flagged as text or its linked object supports
        // placeholder text.
        bool displayPlaceholder = !hasText
                               && renderParams.IncludeTextPlaceholder
                               && !path.IsInlineEditActive
                               && (path.AdditionalInfo.HasFlag(AdditionalInfo.Text)
                                || path.TextLink.LinkedObject is { SupportsPlaceholderText: true });
        
        var maskBrush = default(Brush);
        var renderTextDocument = path.DisplayText;
        if (textVisible)
        {
            if (renderParams.RenderingMode.IsOutputMode() && path.RevealType != RevealType.None)
            {
                // Text will be built in
                renderTextDocument = path.Text;
            }
        }
        else if (displayPlaceholder)
        {
            // Works on a clone, so inserting the placeholder never changes the path's own display
            // text.
            renderTextDocument = renderTextDocument.Clone();
            renderTextDocument.InsertText(0, Get("EDITOR_SHAPE_DEFAULT_TEXT_placeholder"));
        }

        // Text masks (output only)
        if (hasText && renderParams.RenderingMode.IsOutputMode() && !renderParams.RenderingMode.IsTextOnlyMode())
        {
            // The last argument is true when the path needs no layers, which lets GetTextLayers
            // return an empty array; no mask is built then.
            var layers = GetTextLayers(renderTextDocument, path.Size,
                path.RevealType, path.ChildBuilds.Select(b => b.Range).ToArray(), !DoesPathRequireLayers(path));
            
            // The mask is built only when some layer carries a masking fill.
            if (layers.Any(l => l.Fill is { IsMask: true }))
            {
                var arrangedText = GetCachedArrangedText(renderTextDocument, path.Size);
                if (arrangedText != null)
                {
                    var textFillMaskVisual = new DrawingVisual();
                    using (var maskDC = textFillMaskVisual.RenderOpen())
                    {
                        // The full-size transparent rectangle makes the mask visual's bounds cover
                        // the whole element, not just the glyphs. With Stretch.None the brush then
                        // lines up one-to-one with the element.
                        maskDC.DrawRectangle(Brushes.Transparent, null, new Rect<double>(path.Size));

                        foreach (var textLayer in layers)
                        {
                            // Only Mask-type layers whose fill is a mask contribute glyphs to this
                            // visual.
                            if (textLayer.Fill is not { IsMask: true }
                             || textLayer.Type != TextLayerType.Mask)
                            {
                                continue;
                            }
                            
                            foreach (var (flags, ranges) in textLayer.Ranges)
                            {
                                foreach (var range in ranges)
                                {
                                    arrangedText.RenderText(maskDC, new TextRenderParams(flags,
                                        range, false, true, false, true, true, null, true, null));
                                }
                            }
                        }
                    }

                    // The effect inverts transparency but not colour. The visual is then used
                    // below as an opacity mask around the fill only.
                    textFillMaskVisual.Effect = new InvertEffect { InvertRGB = false, InvertTransparency = true };
                    maskBrush = new VisualBrush(textFillMaskVisual)
                    {
                        Stretch = Stretch.None
                    };
                }
                else
                {
                    // Without arranged text, maskBrush stays null and the fill is drawn unmasked.
                    Log.Warning("Failed to generate an element fill mask due to failure in getting arranged text");
                }
            }
        }

        // This geometry is built once and shared by the line mask, the drawers and the highlight.
        var pathGeometry = path.GenerateClosedPathGeometry();
        // Null unless the line fill mask is enabled; when set, it clips the fill and stroke below.
        var textMaskGeometry = GetMaskGeometry(path, renderTextDocument, pathGeometry);

        var drawingParams = new DrawingParams(pathGeometry, textMaskGeometry, maskBrush, path, _drawers,
            renderParams.FullSizeMedia, renderParams.RenderingMode);

        // Stage flash output draws only the stage message, through its drawer, and returns. When
        // the drawer is not a StageMessageDrawer, nothing at all is drawn.
        if (renderParams.RenderingMode == RenderingMode.OutputStageFlash
         && path.TextLink.LinkedObject is { } stageLinkedObject)
        {
            if (_drawers.GetTextLinkDrawer(stageLinkedObject.LinkedTextType) is StageMessageDrawer drawer)
            {
                drawer.Draw(dc, renderParams.RenderingMode, stageLinkedObject, drawingParams);
            }

            return;
        }
        
        // Highlight replaces every decoration with a plain yellow shape. Text-only modes skip the
        // decorations entirely. In both cases the text section below still runs.
        if (renderParams.Highlight)
        {
            dc.DrawGeometry(HighlightBrush, null, pathGeometry);
        }
        else if (!renderParams.RenderingMode.IsTextOnlyMode())
        {
        
        var fill = path.Fill;
        var shadow = path.Shadow;
        var stroke = path.Stroke;
        var feather = path.Feather;
        var textLink = path.TextLink;
        var fillLink = path.FillLink;
        
        var fillDrawer = _drawers.GetFillDrawer(fill.Type);
        var shadowDrawer = _drawers.GetShadowDrawer(shadow.Type);
        var strokeDrawer = _drawers.GetStrokeDrawer(stroke.Type);
        var featherDrawer = _drawers.GetFeatherDrawer(feather.Type);
        // Link drawers are looked up only when a linked object exists; otherwise they stay null
        // and their draw steps are skipped.
        var textLinkDrawer = textLink.LinkedObject is not null
            ? _drawers.GetTextLinkDrawer(textLink.LinkedObject.LinkedTextType) : null;
        var fillLinkDrawer = fillLink.LinkedObject is not null
            ? _drawers.GetFillLinkDrawer(fillLink.LinkedObject.LinkedFillType) : null;
        var linkInfoDrawer = _drawers.GetMiscellaneousDrawer(MiscellaneousDrawerType.LinkInfo);
        
        // Feathering needs a registered drawer, the effect enabled, and a radius above zero.
        bool shouldApplyFeather = featherDrawer != null && feather is { IsEnabled: true, Radius: > 0 };
        
        // Shadow
        if (shadowDrawer != null && shadow.IsEnabled)
        {
            shadowDrawer.Draw(dc, renderParams.RenderingMode, shadow, drawingParams);
        }
        
        // Feather
        if (shouldApplyFeather)
        {
            // The Pop further down runs under the same condition, so this call has to leave
            // exactly one entry pushed on the context.
            featherDrawer.Draw(dc, renderParams.RenderingMode, feather, drawingParams);
        }

        // Fake transparent fill
        if (renderParams.RenderingMode == RenderingMode.Editor || shouldApplyFeather)
        {
            // Drawing the geometry with a transparent brush puts the whole shape into the content
            // bounds, and makes it hit-testable in the editor, even when the fill is disabled.
            dc.DrawGeometry(Brushes.Transparent, null, pathGeometry);
        }
        
        // Text mask
        if (textMaskGeometry != null)
        {
            // Clips the fill and stroke to the line-mask geometry until the matching Pop after the
            // stroke.
            dc.PushClip(textMaskGeometry);
        }
        
        if (maskBrush != null)
        {
            // The opacity mask wraps only the fill and is popped before the stroke, so strokes are
            // never cut by the text mask.
            dc.PushOpacityMask(maskBrush);
        }
        
        // Fill
        if (fillLinkDrawer != null && fill.IsEnabled && !path.IsLinkedDataResolved && fillLink.LinkedObject != null)
        {
            // While linked data is unresolved, the fill link drawer draws in place of the
            // element's own fill. Once it is resolved, the regular fill drawer is used.
            fillLinkDrawer.Draw(dc, renderParams.RenderingMode, fillLink.LinkedObject, drawingParams);
        }
        else if (fillDrawer != null && fill.IsEnabled)
        {
            fillDrawer.Draw(dc, renderParams.RenderingMode, fill, drawingParams);
        }
        
        if (maskBrush != null)
        {
            dc.Pop();
        }
        
        // Stroke
        if (strokeDrawer != null && stroke.IsEnabled)
        {
            // Still inside the line-mask clip, but outside the text opacity mask.
            strokeDrawer.Draw(dc, renderParams.RenderingMode, stroke, drawingParams);
        }

        if (textMaskGeometry != null)
        {
            dc.Pop();

            // Debug drawing for text mask that the bounds of the element are still drawn
            if (renderParams.RenderingMode == RenderingMode.OutputContentMask)
            {
                // Keeps the element's whole bounds in the content bounds in this mode, even though
                // the clip has trimmed what was drawn.
                dc.DrawRectangle(Brushes.Transparent, null, pathGeometry.Bounds);
            }
        }
        
        if (shouldApplyFeather)
        {
            // Pops whatever the feather drawer pushed.
            dc.Pop();
        }

        if (linkInfoDrawer != null && renderParams.IncludeLinkIndicator)
        {
            linkInfoDrawer.Draw(dc, renderParams.RenderingMode, MiscellaneousDrawerType.LinkInfo, drawingParams);
        }
        
        // Link info
        if (textLinkDrawer != null && textLink.IsEnabled
            && !path.IsLinkedDataResolved && textLink.LinkedObject != null)
        {
            // Like the fill link, the text link drawer only draws while the linked data is
            // unresolved.
            textLinkDrawer.Draw(dc, renderParams.RenderingMode, textLink.LinkedObject, drawingParams);
        }
        
        }
        
        // Text
        if (textVisible)
        {
            // In output modes, scrolling text is drawn here only for OutputSegment; every other
            // output mode skips it when the text scrolls.
            if (!renderParams.RenderingMode.IsOutputMode() || !path.TextScroller.ShouldScrollText
                                                           || renderParams.RenderingMode ==
                                                           RenderingMode.OutputSegment)
            {
                Vector2<double>? drawSize = null;
                // Text that scrolls vertically, or that uses a line-return transform, is clipped
                // to the element rectangle, so text laid out beyond the element is not drawn
                // outside it.
                var useClip = path.TextScroller.ShouldScrollText &&
                              (path.TextScroller.ScrollDirection.IsVertical()
                            || path.DisplayText.Settings.Transform.TransformsLineReturns());

                if (useClip)
                {
                    dc.PushClip(new RectangleGeometry(new Rect<double>(path.Size)));

                    if (!path.TextScroller.ScrollDirection.IsVertical()
                     && path.DisplayText.Settings.Transform.TransformsLineReturns())
                    {
                        // Horizontal scrolling with a line-return transform lays the text out with
                        // unlimited width and the element's height. Vertical scrolling keeps the
                        // default path size here.
                        drawSize = new Vector2<double>(double.PositiveInfinity, path.Size.Y);
                    }
                }

                DrawText(dc, path, renderTextDocument, renderParams, drawSize);

                if (useClip)
                    dc.Pop();
            }
        }
        else if (displayPlaceholder)
        {
            // The placeholder uses the cloned document and the default text size.
            DrawText(dc, path, renderTextDocument, renderParams);
        }

        if (path.TextLink.IsEnabled 
         && renderParams.RenderingMode == RenderingMode.OutputTextLayer)
        {
            // Force stage below element
            dc.DrawRectangle(Brushes.Transparent, null, new Rect<double>(new Vector2<double>(), path.Size));
        }
    }

    /// <summary>
    /// Builds one rectangle for each arranged line that has visible characters, adjusted by the
    /// mask's offsets, and intersects their union with the path geometry. Returns null when the
    /// mask is disabled or the text cannot be arranged.
    /// </summary>
    private static CombinedGeometry? GetMaskGeometry(ClosedBezierPath path, TextDocument renderTextDocument,
        Geometry geometry)
    {
        var lineFillMask = path.LineFillMask;
        
        if (!lineFillMask.IsEnabled)
        {
            return null;
        }

        // Uses the absolute size, which is a different cache key from the raw path size used
        // elsewhere when the size has a negative component.
        var arrangedText = GetCachedArrangedText(renderTextDocument, path.Size.Abs());
        if (arrangedText is null)
        {
            Log.Warning("Failed to generate mask geometry for an element due to failure in getting arranged text");
            return null;
        }
        
        // With the Nonzero fill rule, overlapping line rectangles merge into one filled area
        // instead of cancelling each other out.
        var lineGroup = new GeometryGroup { FillRule = FillRule.Nonzero };
        
        void AddLineMask(Rect<double> bounds)
        {
            // Example: a line at top 100 with height 40, a VerticalOffset of 4 and a HeightOffset
            // of 10 becomes top 99 and height 50. It grows 5 on each side and moves down 4.
            bounds.Top += lineFillMask.VerticalOffset - lineFillMask.HeightOffset / 2;
            bounds.Height += lineFillMask.HeightOffset;

            // Full-width masks keep the left and width set in GenerateMask; the horizontal offsets
            // apply only to the other styles.
            if (lineFillMask.MaskStyle != LineMaskStyle.FullWidth)
            {
                bounds.Left += lineFillMask.HorizontalOffset - lineFillMask.WidthOffset / 2;
                bounds.Width += lineFillMask.WidthOffset;
            }

            lineGroup.Children.Add(new RectangleGeometry(bounds));
        }

        void GenerateMask(ParagraphAlignment alignment, Rect<double> bounds, bool hasNonWhitespaceCharacters)
        {
            if (!hasNonWhitespaceCharacters)
            {
                // No document text content in this line
                return;
            }
            
            if (lineFillMask.MaskStyle == LineMaskStyle.FullWidth)
            {
                // Full-width masks span the full geometry width, so the horizontal offsets
                // are not applied to them.
                bounds.Left = 0;
                // Spans the whole geometry width, starting from x = 0.
                bounds.Width = geometry.Bounds.Width;
            }

            AddLineMask(bounds);
        }

        var maxLineWidth = 0.0;
        if (lineFillMask.MaskStyle != LineMaskStyle.MaxLineWidth)
        {
            // Other styles mask each line at its own arranged width.
            arrangedText.IterateLines(GenerateMask);
        }
        else
        {
            // Max-line-width style needs two passes. The first finds the widest line that has text, and the
            // second widens every line to that width.
            arrangedText.IterateLines((alignment, bounds, hasNonWhitespaceCharacters) =>
            {
                if (hasNonWhitespaceCharacters)
                    maxLineWidth = Math.Max(maxLineWidth, bounds.Width);
            });
            
            arrangedText.IterateLines((alignment, bounds, hasNonWhitespaceCharacters) =>
            {
                if (!hasNonWhitespaceCharacters)
                    return; // No document text content in this line
            
                // Example: with a widest line of 300, a 200-wide right-aligned line at left 100
                // becomes left 0; a centred one becomes left 50. Both end up 300 wide.
                // Left-aligned lines keep their left edge and widen to the right.
                if (bounds.Width < maxLineWidth)
                {
                    switch (alignment)
                    {
                        case ParagraphAlignment.Right:
                            bounds.Left -= maxLineWidth - bounds.Width;
                            break;
                        case ParagraphAlignment.Center:
                        case ParagraphAlignment.Justified:
                            bounds.Left -= (maxLineWidth - bounds.Width) / 2.0;
                            break;
                    }

                    bounds.Width = maxLineWidth;
                }

                AddLineMask(bounds);
            });
        }

        // Intersecting with the path geometry trims the line rectangles to the element's shape.
        return new CombinedGeometry(GeometryCombineMode.Intersect, geometry, lineGroup);
    }

    /// <summary>
    /// Open paths get only a shadow and a stroke, with no fill, mask or text, and a path with no
    /// points draws nothing.
    /// </summary>
    private static void DrawOpenPath(BezierPath path, DrawingContext dc, BezierPathRenderParams renderParams)
    {
        var shadow = path.Shadow;
        var stroke = path.Stroke;
        if (path.Points.Length == 0)
            return;
        
        var geometry = path.GenerateOpenPathGeometry();
        // An open path has no mask geometry, no mask brush and no full-size media.
        var drawingParams = new DrawingParams(geometry, null, null, path, _drawers, null, renderParams.RenderingMode);
        var shadowDrawer = _drawers.GetShadowDrawer(shadow.Type);
        var strokeDrawer = _drawers.GetStrokeDrawer(stroke.Type);
        
        // Shadow
        if (shadowDrawer != null && shadow.IsEnabled)
        {
            shadowDrawer.Draw(dc, renderParams.RenderingMode, shadow, drawingParams);
        }

        // Stroke
        if (strokeDrawer != null && stroke.IsEnabled)
        {
            strokeDrawer.Draw(dc, renderParams.RenderingMode, stroke, drawingParams);
        }
    }
    
    private static void DrawText(DrawingContext dc, ClosedBezierPath path, TextDocument document,
        BezierPathRenderParams renderParams, Vector2<double>? textSize = null, bool constantSize = false)
    {
        // Abs normalizes the rectangle, so the layout size passed to caching and arrangement has
        // no negative components.
        var rect = new Rect<double>(Vector2<double>.Zero, textSize ?? path.Size).Abs();
        TextLayerInfo[]? layers = null;

        if (renderParams.RenderingMode.IsOutputMode())
        {
            // Output modes other than these five draw no text at all; the return happens before
            // anything is pushed.
            if (renderParams.RenderingMode != RenderingMode.OutputComposite
             && renderParams.RenderingMode != RenderingMode.OutputOver
             && renderParams.RenderingMode != RenderingMode.OutputUnder
             && renderParams.RenderingMode != RenderingMode.OutputSegment
             && renderParams.RenderingMode != RenderingMode.OutputTextLayer)
            {
                // Draw nothing
                return;
            }
            
            // Layers are keyed on rect.Size. When a text size is passed in, that key differs from
            // the path-size key used by DrawClosedPath.
            layers = GetTextLayers(document, rect.Size,
                path.RevealType,  path.ChildBuilds.Select(b => b.Range).ToArray(), !DoesPathRequireLayers(path));
        }

        // Every path below that draws ends with a Pop of this translation.
        dc.PushTransform(new TranslateTransform(rect.Left, rect.Top));
        var arrangedText = GetCachedArrangedText(document, rect.Size);
        if (arrangedText is null)
        {
            Log.Warning("Failed to draw text for an element due to failure in getting arranged text");
            return;
        }

        if (constantSize)
        {
            // Prevent changing the render bounds of the element due to different letters being displayed
            var renderBounds = new Rect<double>(arrangedText.RenderBounds.Position.Floor(), arrangedText.RenderBounds.Size.Ceiling());
            // Snapping stops the render bounds from moving as the shown letters change. For
            // example, a position of 12 becomes 10, and a size of 31 becomes 31 + 2 = 33, snapped up to 35.
            var constantPosition = renderBounds.Position - renderBounds.Position.Mod(ConstantSizeSnapIncrement);
            // The size grows by the amount the position was pulled back, so the far edge stays
            // where it was. For example, a position of 12 with size 31 gives 33 once shifted.
            var shiftedBoundsSize = renderBounds.Size + renderBounds.Position.Mod(ConstantSizeSnapIncrement);
            // The outer Mod turns an exact multiple into no change. For example, 35 gives (5 − 0)
            // mod 5 = 0, and 33 gives (5 − 3) mod 5 = 2, which makes 35.
            var constantBoundsSize = shiftedBoundsSize + (new Vector2<double>(ConstantSizeSnapIncrement)
                - shiftedBoundsSize.Mod(ConstantSizeSnapIncrement)).Mod(ConstantSizeSnapIncrement);
            // The transparent rectangle pins the content bounds to the snapped box.
            dc.DrawRectangle(Brushes.Transparent, null, new Rect<double>(constantPosition, constantBoundsSize));
        }
        
        // Stage uses simple outputs (under and over) with skipping to compose layers instead of double composite
        // like editor and output. Unfortunately its not just under+over, so both are required for some fills/slides.
        
        if (renderParams.RenderingMode == RenderingMode.OutputTextLayer
         && layers is { Length: > 0 })
        {
            // Stage
            var layer = layers?.ElementAtOrDefault(renderParams.TextIndex)
                ?? new TextLayerInfo(Range.All, TextLayerType.Composite, null, -1);
            
            // TextIndex picks one layer per pass. An index past the end of the array falls back to
            // a composite layer over all the text. A layer whose fill is a mask draws nothing in
            // this pass; it pops the translation and returns.
            if (layer.Fill is { IsMask: true })
            {
                // Skip filled mask bounds/text
                dc.Pop();
                return;
            }
            
            // Every range under every flag set is rendered with the parameters chosen for this
            // layer's type.
            foreach (var (flags, ranges) in layer.Ranges)
            {
                foreach (var range in ranges)
                {
                    // Composite and Under layers use the same parameters here. Any other type
                    // falls back to the default render parameters.
                    var textParams = layer.Type switch
                    {
                        TextLayerType.Composite => new TextRenderParams(flags, range,
                            true, true, true, true, false, null, true, null),
                        TextLayerType.Mask => new TextRenderParams(flags, range,
                            false, true, false, true, true, null, true, null),
                        TextLayerType.Over => new TextRenderParams(flags, range,
                            false, false, true, true, false, null, true, null),
                        TextLayerType.Under => new TextRenderParams(flags, range,
                            true, true, true, true, false, null, true, null),
                        _ => TextRenderParams.Default,
                    };
                    
                    arrangedText.RenderText(dc, textParams);
                }
            }
        }
        else if (!renderParams.RenderingMode.IsOutputMode() || renderParams.RenderingMode == RenderingMode.OutputSegment
         || renderParams.RenderingMode.IsAnyOf(RenderingMode.OutputComposite, RenderingMode.OutputUnder) && layers != null && !layers.Any() && document.HasText)
        {
            // Editor
            var ranges = new List<(Range, bool)>();
            // Reached in non-output modes, in OutputSegment, or in OutputComposite and OutputUnder
            // when the layers came back empty for a document that has text. Empty layers are how
            // GetTextLayers signals that plain compositing is possible.
            bool hasNonShadowCastingRanges = false;
            arrangedText.FindCharacterFillRanges(Range.All, (subRange, isMask, fill) =>
            {
                // The callback ignores its isMask argument and reads fill.IsMask instead. Ranges
                // whose fill is a mask are recorded with noShadow false, and they set the flag.
                bool noShadow = !fill.IsMask;
                ranges.Add((subRange, noShadow));
                if (!noShadow) hasNonShadowCastingRanges = true;
            });
            
            // When some range has a mask fill, every range is first rendered on its own, then a
            // final pass draws with NonOutputTextMaskBrush. Otherwise a single pass with that
            // brush and the full-size media draws everything.
            if (hasNonShadowCastingRanges)
            {
                foreach (var (range, noShadow) in ranges)
                {
                    arrangedText.RenderText(dc, new TextRenderParams(default, range,
                        true, noShadow, true, true, false, null, true, renderParams.FullSizeMedia));
                }
                
                arrangedText.RenderText(dc, new TextRenderParams(null, null, null, null,
                    false, true, false, NonOutputTextMaskBrush, true, null, null, true));
            }
            else
            {
                arrangedText.RenderText(dc, new TextRenderParams(null, null, null, null,
                    true, true, false, NonOutputTextMaskBrush, true, null, renderParams.FullSizeMedia, true));
            }
        }

        // Pops the translation pushed before the text was arranged.
        dc.Pop();
    }

    /// <summary>
    /// Checks if the given path requires layered text (a mask) for rendering.
    /// </summary>
    /// <param name="path">The element being checked.</param>
    public static bool DoesPathRequireLayers(ClosedBezierPath path)
    {
        // A null path gives a null fill, and DoesFillRequireLayers(null) is false, so the method
        // returns false.
        return path?.TextLink?.LinkedObject is StageMessageLinkedObject { ShouldFlash: true }
            || DoesFillRequireLayers(path?.Fill);
    }

    /// <summary>
    /// Checks if the given fill requires layered text (a mask) for rendering.
    /// </summary>
    /// <param name="fill">The fill being checked.</param>
    public static bool DoesFillRequireLayers(IFill? fill)
    {
        // A disabled fill, a live fill or a media fill needs layers; a null fill does not.
        return fill is { IsEnabled: false }
            || fill?.Type == FillType.Live
            || fill?.Type == FillType.Media;
    }
    
    /// <summary>
    /// Returns the cached layers for these inputs, building them under the entry's lock on first
    /// use or after invalidation. An empty array means the text can be drawn as a single composite.
    /// </summary>
    public static TextLayerInfo[] GetTextLayers(TextDocument document, Vector2<double> size, RevealType revealType, 
        Range[] buildRanges, bool skipIfCompositingIsPossible)
    {
        var cacheEntry = _textLayersCache.Get(new TextDocumentKey(document, size, revealType, buildRanges, skipIfCompositingIsPossible));
        lock (cacheEntry.Gate)
        {
            var layers = cacheEntry.TextLayers;
            if (!cacheEntry.IsValid || layers == null)
            {
                // Builds from the document held by the cache entry; that reference is cleared
                // right after the build.
                layers = BuildTextLayers(cacheEntry.Document, size, revealType, buildRanges);

                if (skipIfCompositingIsPossible && layers != null)
                {
                    // When no layer belongs to a build and no Mask layer carries a fill, the
                    // result becomes empty, so callers take the single-pass compositing branch.
                    if (!layers.Any(l => l.BuildIndex >= 0 || (l is { Type: TextLayerType.Mask, Fill: not null })))
                    {
                        // Skip, compositing mode will be significantly faster
                        layers = [];
                    }
                }

                cacheEntry.Document = null;
                cacheEntry.TextLayers = layers;
                cacheEntry.IsValid = true;
            }
            
            // A null layer list is returned as an empty array.
            return cacheEntry.TextLayers ?? [];
        }
    }

    private static TextLayerInfo[] BuildTextLayers(TextDocument? document, Vector2<double> size, 
        RevealType revealType, Range[] buildRanges)
    {
        // A null document or one without text has no layers.
        if (document == null || !document.HasText)
        {
            return [];
        }
        
        var arrangedText = GetCachedArrangedText(document, size);
        if (arrangedText == null)
        {
            Log.Warning("Failed to build text layers for a document due to failure in getting arranged text");
            return [];
        }
        
        // Raw per-feature layers are generated first, then merged and sorted by CleanupTextLayers.
        var layers = GenerateTextLayers(arrangedText, document.LastCharacterIndex, revealType, buildRanges);
        
        var result = CleanupTextLayers(layers);
        
        return result;
    }

    private static List<TextLayerInfo> GenerateTextLayers(ArrangedText arrangedText, int lastCharacterIndex, RevealType revealType, Range[] buildRanges)
    {
        var layers = new List<TextLayerInfo>();
        // Adds layers for one character range. flags records the UnderlineOnly or NoUnderline
        // split used by underline reveal, and buildIndex is -1 for text that is not part of a
        // build.
        void GenerateTextLayersInternal(Range range, int buildIndex = -1, TextRenderOptions flags = default)
        {
            // Detect the shadow (under), symbol (under), fill (over), stroke (over), underline fill (under+over)
            if (!flags.HasFlag(TextRenderOptions.UnderlineOnly))
            {
                bool hasShadow = arrangedText.HasShadow;
                if (hasShadow)
                {
                    // With a shadow, one Under layer covers the whole range. Non-mask symbol fills
                    // and highlights are then skipped, because that layer already draws below
                    // them.
                    layers.Add(new TextLayerInfo(range, flags, TextLayerType.Under, fill: null, buildIndex));
                }
                
                // Symbol fill
                arrangedText.FindCharacterFillRanges(range, (subRange, isMask, fill) =>
                {
                    add(subRange, isMask, fill, TextLayerType.Under, skipNonMaskLayer: hasShadow);
                });
                
                // Strikethrough fill
                arrangedText.FindStrikethroughFillRanges(range, (subRange, isMask, fill) =>
                {
                    add(subRange, isMask, fill, TextLayerType.Over);
                });

                if (!hasShadow)
                {
                    // Highlight
                    arrangedText.FindHighlightColorRanges(range, (subRange, color) =>
                    {
                        layers.Add(new TextLayerInfo(subRange, flags, TextLayerType.Under, fill: null, buildIndex));
                    });
                }
                
                // Stroke
                arrangedText.FindStrokeColorRanges(range, (subRange, color) =>
                {
                    layers.Add(new TextLayerInfo(subRange, flags, TextLayerType.Over, fill: null, buildIndex));
                });
            }
            
            // Underline fill
            if (!flags.HasFlag(TextRenderOptions.NoUnderline))
            {
                // Underline fills draw above the text, and also get an Under layer when the text
                // has a shadow.
                arrangedText.FindUnderlineFillRanges(range, (subRange, isMask, fill) =>
                {
                    add(subRange, isMask, fill, TextLayerType.Over);
                    if (arrangedText.HasShadow)
                    {
                        add(subRange, isMask: false, fill, TextLayerType.Under);
                    }
                });
            }
            
            void add(Range subRange, bool isMask, TextFillBase fill, TextLayerType nonMaskLayerType,
                bool skipNonMaskLayer = false)
            {
                // Only Mask layers keep their fill; every other layer gets a null fill.
                // CleanupTextLayers can therefore merge all non-mask layers that share a type and
                // build index.
                if (isMask)
                {
                    layers.Add(new TextLayerInfo(subRange, flags, TextLayerType.Mask, fill, buildIndex));
                    return;
                }

                if (skipNonMaskLayer)
                    return;
                
                layers.Add(new TextLayerInfo(subRange, flags, nonMaskLayerType, fill: null, buildIndex));
            }
        }
        
        // This branch runs when there is no reveal or when buildRanges is null or empty. Text
        // without mask ranges becomes a single Composite layer with build index -1.
        if (revealType == RevealType.None || buildRanges?.Empty() != false)
        {
            if (!arrangedText.HasMaskRanges())
            {
                layers.Add(new TextLayerInfo(new Range(0, lastCharacterIndex), TextLayerType.Composite, fill: null, -1));
            }
            else
            {
                // Combine render types and render elements in one pass
                GenerateTextLayersInternal(new Range(0, lastCharacterIndex));
            }
        }
        else if (revealType == RevealType.Bullet)
        {
            int buildIndex = 0;
            // Example: builds [10,20) and [20,35) give unbuilt layers for [0,10), then layers with
            // build index 0 for [10,20) and build index 1 for [20,35).
            GenerateTextLayersInternal(new Range(0, buildRanges[0].Start));
            foreach (var range in buildRanges.Distinct())
            {
                GenerateTextLayersInternal(range, buildIndex++);
            }
        }
        else if (revealType == RevealType.Underline)
        {
            // Example, with builds [5,10) and [10,15) and a last index of 20: [0,5) is unbuilt;
            // [5,10) gets an unbuilt underline-only pass plus a no-underline pass at index 0;
            // [10,15) gets the same at index 1; then [15,20) is unbuilt.
            int buildIndex = 0;
            int renderedCharacters = 0;
            // Temporarily separate render types for masked text
            foreach (var range in buildRanges.Distinct())
            {
                GenerateTextLayersInternal(new Range(renderedCharacters, range.Start));
                GenerateTextLayersInternal(range, flags: TextRenderOptions.UnderlineOnly);
                GenerateTextLayersInternal(range, buildIndex: buildIndex++, flags: TextRenderOptions.NoUnderline);
                renderedCharacters = range.End;
            }

            if (renderedCharacters != lastCharacterIndex)
            {
                GenerateTextLayersInternal(new Range(renderedCharacters, lastCharacterIndex));
            }
        }

        return layers;
    }

    /// <summary>
    /// Combines matching layers into batches.
    /// </summary>
    private static TextLayerInfo[] CleanupTextLayers(List<TextLayerInfo> layers)
    {
        // Merge layers that share type, fill and build index
        for (int i = 0; i < layers.Count; i++)
        {
            var layer = layers[i];

            Dictionary<TextRenderOptions, List<Range>>? combinedRanges = null;
            void storeRanges(TextLayerInfo layer)
            {
                foreach (var flags in layer.Ranges.Keys)
                {
                    if (!combinedRanges.TryGetValue(flags, out var ranges))
                    {
                        combinedRanges.Add(flags, ranges = new List<Range>());
                    }
                    
                    ranges.AddRange(layer.Ranges[flags]);
                }
            }
            
            // Replace with combined ranges, remove other layers that are the same
            int j = i + 1;
            while (j < layers.Count)
            {
                var otherLayer = layers[j];
                if (layer.Type == otherLayer.Type
                 && layer.Fill == otherLayer.Fill
                 && layer.BuildIndex == otherLayer.BuildIndex)
                {
                    // Removing at j shifts the next candidate into position j, so j only advances
                    // on a mismatch.
                    layers.RemoveAt(j);
                    combinedRanges ??= [];
                    storeRanges(otherLayer);
                }
                else
                {
                    j++;
                }
            }

            if (combinedRanges != null)
            {
                // Include the primary layer's range
                storeRanges(layer);
                
                // Replace the original layer with a reduced minimal range instead of raw ranges
                layers[i] = new TextLayerInfo(
                    combinedRanges.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.ToArray().Compact()),
                    layer.Type, layer.Fill, layer.BuildIndex);
            }
        }

        // Orders layers by their type's enum value. List.Sort is not stable, so layers of equal
        // type can change order.
        layers.Sort((a, b) => a.Type.CompareTo(b.Type));
        
        return layers.ToArray();
    }

    /// <summary>
    /// Returns the shared arrangement for a document at a given size, or null with a warning when
    /// the document or cache entry is missing.
    /// </summary>
    private static ArrangedText? GetCachedArrangedText(TextDocument? document, Vector2<double> size)
    {
        if (document == null)
        {
            Log.Warning("Attempted to retrieve arranged text for a null document");
            return null;
        }
        
        // Reveal type and builds do not affect layout, so they are left out of this key.
        var cacheEntry = _arrangedTextCache.Get(new TextDocumentKey(document, size, RevealType.None, null, false));
        if (cacheEntry == null)
        {
            Log.Warning("Failed to get an arranged text cache entry for a document");
            return null;
        }
        
        lock (cacheEntry.Gate)
        {
            var arrangedText = cacheEntry.ArrangedText;
            if (!cacheEntry.IsValid || arrangedText == null)
            {
                // Built once per entry under its lock. Annotations are rendered when the
                // document's ChordPro setting is enabled.
                arrangedText = new ArrangedText(SharedTypefaceLibrary.Library)
                {
                    Document = cacheEntry.Document,
                    MaxSize = size,
                    RenderAnnotations = cacheEntry.Document?.Settings.ChordPro.Enabled ?? false,
                };
                
                // The entry drops its document reference once the arrangement has been built from
                // it.
                cacheEntry.Document = null;
                arrangedText.Freeze(); // frozen cache entry
                cacheEntry.ArrangedText = arrangedText;
                cacheEntry.IsValid = true;
            }

            return cacheEntry.ArrangedText;
        }
    }
}
