/*
 * Background jobs that render bitmaps on a worker thread and hand each result back through a WPF
 * Dispatcher. The bezier job renders once and queues its callback without waiting for it,
 * disposing the bitmap if the queued call is aborted. The slide preview job clones the slide,
 * listens for the slide's VisualInvalidated event, and renders the clone again from a fresh copy
 * whenever the slide changed during a render. It delivers only a bitmap that finished with no
 * change in between. Fresh copies made during rendering run synchronously on the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Components;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
 
namespace ProPresenter.Rendering.Jobs;

/// <summary>
/// Renders one bezier path in the given mode and passes the path, mode and bitmap to a callback on
/// the supplied dispatcher.
/// </summary>
internal class BezierPathRenderJob : IJob
{
    private BezierPath _path;
    private RenderingMode _renderMode;
    private readonly Action<BezierPath, RenderingMode, IBitmapHandle> _completedCallback;
    private System.Windows.Threading.Dispatcher _callbackDispatcher;
    
    public JobPriority Priority => JobPriority.AfterInteraction;
    public string Name => "BezierPathRenderJob";

    public BezierPathRenderJob(BezierPath path, RenderingMode renderMode, Action<BezierPath, RenderingMode, IBitmapHandle> completedCallback, System.Windows.Threading.Dispatcher callbackDispatcher)
    {
        _path = path;
        _renderMode = renderMode;
        _completedCallback = completedCallback;
        _callbackDispatcher = callbackDispatcher;
    }
    
    /// <summary>
    /// Rendering runs on the worker thread, and the callback is queued with InvokeAsync, so this
    /// returns without waiting for delivery. If the queued call is aborted, the callback never
    /// takes the bitmap, so it is disposed here. The Status check covers an abort that happened
    /// before the Aborted handler was attached.
    /// </summary>
    public ValueTask ExecuteJobAsync(Worker worker)
    {
        IBitmapHandle? renderedBitmap =  BezierPathRenderer.RenderBezierPath(_path, _renderMode);
        var invocationOperation = _callbackDispatcher.InvokeAsync(() =>
        {
            _completedCallback.Invoke(_path, _renderMode, renderedBitmap);
        });
        invocationOperation.Aborted += (_, _) =>
        {
            renderedBitmap.Dispose();
        };
        
        if (invocationOperation.Status == System.Windows.Threading.DispatcherOperationStatus.Aborted)
            renderedBitmap.Dispose();
        
        return default;
    }
}

/// <summary>
/// Renders a preview of a custom slide from a clone, retrying until a render finishes with no
/// change to the slide.
/// </summary>
internal class SlidePreviewRenderJob : IJob
{
    private readonly CustomSlide _slide;
    private SlidePreviewRenderParams _renderParams;

    private CustomSlide _renderSlide;
    private SlideElementBase[] _renderSlideElements;
    
    private readonly Action<CustomSlide, IBitmapHandle> _completedCallback;
    private readonly Action<System.Exception>? _failedCallback;
    
    private readonly System.Windows.Threading.Dispatcher _callbackDispatcher;

    /// <summary>
    /// Set by the VisualInvalidated handler and read by the worker thread, so it is volatile and
    /// every read sees the latest value.
    /// </summary>
    private volatile bool _changesOccurred;
    
    public JobPriority Priority => JobPriority.AfterEverything;
    public string Name => "SlidePreviewRenderJob";

    public SlidePreviewRenderJob(CustomSlide slide, SlidePreviewRenderParams renderParams, Action<CustomSlide, IBitmapHandle> completedCallback, System.Windows.Threading.Dispatcher callbackDispatcher, Action<System.Exception>? failedCallback = null)
    {
        _slide = slide;
        _renderParams = renderParams;
        
        // The first clone is taken on the constructing thread, so the first pass of Render needs
        // no dispatcher call.
        _renderSlide = CopySlide(_slide, _renderParams, out _renderSlideElements);
        
        _completedCallback = completedCallback;
        _failedCallback = failedCallback;
        _callbackDispatcher = callbackDispatcher;

        // The handler stays attached until Render delivers or fails, or until the catch below
        // reports a failure.
        slide.VisualInvalidated += Slide_VisualInvalidated;
    }


    public ValueTask ExecuteJobAsync(Worker worker)
    {
        // Exceptions are caught only when a failure callback exists; otherwise they propagate out
        // of ExecuteJobAsync to the worker.
        try
        {
            Render();
        }
        catch (Exception ex) when (_failedCallback != null)
        {
            _slide.VisualInvalidated -= Slide_VisualInvalidated;
            _failedCallback(ex);
        }

        return default;
    }

    private void Render()
    {
        bool success = false;
        // For example, if the slide changes once mid-render, the first bitmap is disposed, the
        // slide is cloned again, and the second render is delivered.
        while (!success)
        {
            if (_changesOccurred)
            {
                // Takes the new clone and clears the flag inside the same synchronous dispatcher
                // call, before the next render starts.
                if (InvokeDispatcher(() =>
                {
                    _renderSlide = CopySlide(_slide, _renderParams, out _renderSlideElements);
                   
                    _changesOccurred = false;
                }) == false)
                {
                    // A dispatcher that has shut down ends the job: the handler is detached and
                    // any failure callback receives an OperationCanceledException.
                    _slide.VisualInvalidated -= Slide_VisualInvalidated;
                    _failedCallback?.Invoke(new OperationCanceledException(
                        "The slide preview's callback dispatcher shut down before the preview was delivered."));
                    return;
                }
            }
            
            var renderParams = _renderParams;
            // Points the render at the clones of the selected elements rather than the live
            // slide's elements.
            renderParams.SlideElements = _renderSlideElements;
            
            IBitmapHandle? renderedBitmap = SlidePreviewRenderer.RenderSlidePreview(_renderSlide, renderParams, _slide);

            // A change raised during RenderSlidePreview makes this bitmap stale, so it is disposed
            // and the loop runs again.
            if (_changesOccurred == false)
            {
                _slide.VisualInvalidated -= Slide_VisualInvalidated;
                
                success = true;

                // Delivery blocks the worker until the callback has run. If the dispatcher is
                // gone, the undelivered bitmap is disposed and a cancellation is reported.
                if (InvokeDispatcher(() =>
                    {
                        _completedCallback(_slide, renderedBitmap);
                    }) == false)
                {
                    renderedBitmap.Dispose();
                    _failedCallback?.Invoke(new OperationCanceledException(
                        "The slide preview's callback dispatcher shut down before the preview was delivered."));
                }
            }
            else
            {
                renderedBitmap.Dispose();
            }
        }
    }

    /// <summary>
    /// Clones the slide together with its clips, media states and inputs, and collects the clone of
    /// each element listed in renderParams.SlideElements. With no list given, the out array is
    /// empty.
    /// </summary>
    private static CustomSlide CopySlide(CustomSlide original, SlidePreviewRenderParams renderParams, out SlideElementBase[] renderSlideElements)
    {
        var clonedSlideElements = new List<SlideElementBase>();
        CustomSlide slide = original.Clone(onElementClonedCallback: (o, n) =>
        {
            if (renderParams.SlideElements?.Contains(o) == true)
            {
                clonedSlideElements.Add(n);
            }
            
        }, cloneClips: true, cloneMediaStates: true, cloneVideoInputs: true, cloneAudioInputs: true);

        // Gives the clone the secondary background color when the preview should include a
        // background but the slide has none; the original slide keeps its settings.
        if (slide.UseBackgroundColor == false && renderParams.IncludeBackground)
        {
            slide.UseBackgroundColor = true;
            slide.BackgroundColor = renderParams.SecondaryBackground;
        }

        renderSlideElements = clonedSlideElements.ToArray();
        return slide;
    }
    
    private void Slide_VisualInvalidated() => _changesOccurred = true;
    
    /// <summary>
    /// Runs the action synchronously on the dispatcher and returns false when Invoke throws
    /// TaskCanceledException.
    /// </summary>
    private bool InvokeDispatcher(Action action)
    {
        try
        {
            _callbackDispatcher.Invoke(action);
            return true;
        }
        catch (TaskCanceledException)
        {
            return false;
        }
    }
}
