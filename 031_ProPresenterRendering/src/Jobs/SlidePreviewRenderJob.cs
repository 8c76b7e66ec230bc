/*
 * Produces a slide preview bitmap from a clone of a live slide, rendering on the worker thread and
 * rendering again while the slide keeps changing. The constructor takes the first clone and
 * subscribes to the slide's invalidation event, which only raises a volatile flag. When the flag
 * is set, the execute loop clones again on the dispatcher and renders. It unsubscribes and
 * delivers the bitmap only from a pass during which no change arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using Pro.Common.Background;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using Pro.Common.Drawing;

namespace ProPresenter.Rendering.Jobs;

internal class SlidePreviewRenderJob : IJob
{
	private readonly CustomSlide _slide;
	private SlidePreviewRenderParams _renderParams;
	private CustomSlide _renderSlide;
	private SlideElementBase[] _renderSlideElements;
	private readonly Action<CustomSlide, Pro.Common.Components.IBitmapHandle> _completedCallback;
	private readonly Dispatcher _callbackDispatcher;

	/// <summary>
	/// The invalidation handler writes this flag and the worker loop reads it, so it is volatile; a
	/// change that arrives mid-render forces another pass.
	/// </summary>
	private volatile bool _changesOccurred;

	public JobPriority Priority => JobPriority.OnScreen;
	public string Name => nameof(SlidePreviewRenderJob);

	public SlidePreviewRenderJob(CustomSlide slide, SlidePreviewRenderParams renderParams,
		Action<CustomSlide, Pro.Common.Components.IBitmapHandle> completedCallback, Dispatcher callbackDispatcher)
	{
		_slide = slide;
		_renderParams = renderParams;
		_renderSlide = CopySlide(_slide, _renderParams, out _renderSlideElements);
		_completedCallback = completedCallback;
		_callbackDispatcher = callbackDispatcher;

		slide.VisualInvalidated += Slide_VisualInvalidated;
	}

	public ValueTask ExecuteJobAsync(Worker worker)
	{
		var isDone = false;
		while (!isDone)
		{
			// The copy and the flag reset run in one blocking dispatcher call before the next
			// render; a shut-down dispatcher ends the job instead of rendering again forever.
			if (_changesOccurred && !InvokeDispatcher(() =>
				{
					_renderSlide = CopySlide(_slide, _renderParams, out _renderSlideElements);
					_changesOccurred = false;
				}))
			{
				_slide.VisualInvalidated -= Slide_VisualInvalidated;
				return ValueTask.CompletedTask;
			}

			// Render slide
			var renderParams = _renderParams with { SlideElements = _renderSlideElements };
			var renderedBitmap = SlidePreviewRenderer.RenderSlidePreview(_renderSlide, renderParams, _slide);

			// Only a render with no change since the last copy is delivered; otherwise the stale
			// bitmap is disposed and the loop runs again.
			if (_changesOccurred == false)
			{
				_slide.VisualInvalidated -= Slide_VisualInvalidated;
				isDone = true;

				InvokeDispatcher(() => _completedCallback(_slide, renderedBitmap));
			}
			else
			{
				(renderedBitmap as IDisposable)?.Dispose();
			}
		}

		return ValueTask.CompletedTask;
	}

	private static CustomSlide CopySlide(CustomSlide original, SlidePreviewRenderParams renderParams, out SlideElementBase[] renderSlideElements)
	{
		var clonedSlideElements = new List<SlideElementBase>();
		// Records the clone of each element listed in renderParams.SlideElements, so the renderer
		// works on copies rather than live elements; when SlideElements is null, the array comes
		// back empty.
		var copy = original.Clone(onCloned: (o, n) =>
		                                     {
			                                     if (renderParams.SlideElements?.Contains(o) == true)
				                                     clonedSlideElements.Add(n);
		                                     });

		// The background color is forced only on the copy, so the live slide stays untouched.
		if (copy.UseBackgroundColor == false && renderParams.IncludeBackground)
		{
			copy.UseBackgroundColor = true;
			copy.BackgroundColor = renderParams.SecondaryBackground;
		}

		renderSlideElements = clonedSlideElements.ToArray();

		return copy;
	}

	private void Slide_VisualInvalidated() =>
		_changesOccurred = true;

	private bool InvokeDispatcher(Action action)
	{
		try
		{
			_callbackDispatcher.Invoke(action);
			return true;
		}
		catch (TaskCanceledException)
		{
			// This can happen if the background job is disposed while this thread is running
			return false;
		}
	}
}
