/*
 * Renders one bezier path to a bitmap as a foreground background job. It then hands the bitmap,
 * together with the path and mode that produced it, to a callback on a given dispatcher.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Threading;
using Pro.Common.Background;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering.Jobs;

internal class BezierPathRenderJob : IJob
{
	private BezierPath _path;
	private RenderingMode _renderMode;
	private readonly Action<BezierPath, RenderingMode, Pro.Common.Components.IBitmapHandle> _completedCallback;
	private Dispatcher _callbackDispatcher;

	public JobPriority Priority => JobPriority.Foreground;
	public string Name => nameof(BezierPathRenderJob);

	public BezierPathRenderJob(BezierPath path, RenderingMode renderMode,
		Action<BezierPath, RenderingMode, Pro.Common.Components.IBitmapHandle> completedCallback, Dispatcher callbackDispatcher)
	{
		_path = path;
		_renderMode = renderMode;
		_completedCallback = completedCallback;
		_callbackDispatcher = callbackDispatcher;
	}

	public ValueTask ExecuteJobAsync(Worker worker)
	{
		var renderedBitmap = BezierPathRenderer.RenderBezierPath(_path, _renderMode);

		// InvokeAsync queues the callback without waiting for it, so the job reports completion
		// while the callback may still be pending on the dispatcher thread.
		_callbackDispatcher.InvokeAsync(() => _completedCallback(_path, _renderMode, renderedBitmap));

		return ValueTask.CompletedTask;
	}
}
