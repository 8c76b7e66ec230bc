/*
 * Builds animated previews of transitions in the background and caches them by transition, start
 * image, end image and target size. A cache miss returns an unloaded TransitionPreview at once and
 * queues its key. A low-priority worker job drains that queue, asks the ProCore instance to render
 * the frames, and passes each success back through the dispatcher. There the preview stores its
 * frames, marks itself loaded and raises FramesLoaded; failures are only logged and leave the
 * preview unloaded.
 */
using Pro.Common.Mathematics;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Pro.Common.Background;
using Pro.Common.Cache;
using Pro.Common.Components;
using Pro.Common.Logging;
using ProPresenterCore.ProCore.Interop;
using System.Windows.Threading;

namespace ProPresenter.Controller.Outputs.ssAPI;

public class TransitionPreview : NotifyPropertyChangedBase {
    public Vector2<int> TargetSize { get; }

    private bool _isLoaded;
    public bool IsLoaded {
        get { return _isLoaded; }
        private set { SetValue(nameof(IsLoaded), ref _isLoaded, value); }
    }

    private BitmapSource[] _frames = new BitmapSource[0];
    public BitmapSource[] Frames {
        get { return _frames; }
        private set { SetValue(nameof(Frames), ref _frames, value); }
    }

    public event Action? FramesLoaded;

    public TransitionPreview(Vector2<int> targetSize) {
        TargetSize = targetSize;
    }

    /// <summary>
    /// A preview accepts frames only once, and a second call throws. The cache calls this through
    /// the dispatcher, so property-change notifications and FramesLoaded are raised on that thread.
    /// </summary>
    internal void OnFramesLoaded(BitmapSource[] frames) {
        if (IsLoaded)
            throw new InvalidOperationException();
        Frames = frames;
        IsLoaded = true;
        FramesLoaded?.Invoke();
    }
}

/// <summary>
/// Byte arrays in a record struct compare by reference, so two arrays with equal contents still
/// produce different keys.
/// </summary>
record struct TransitionPreviewKey(Pro.DO.Transitions.TransitionParameters Transition, byte[]? StartImage, byte[]? EndImage, Vector2<int> TargetSize);

internal class TransitionPreviewCache(Dispatcher dispatcher, IProCoreInstance proCore) : WeakValueCache<TransitionPreviewKey, TransitionPreview?>() {
    readonly Dispatcher _dispatcher = dispatcher;
    readonly IProCoreInstance _proCore = proCore;

    const int PreviewFramesPerSecond = 24;
    const int MinFrameCount = 8;
    /// <summary>
    /// 144 frames is six seconds at 24 frames per second.
    /// </summary>
    const int MaxFrameCount = 24 * 6;

    /// <summary>
    /// The preview comes back before any frames exist, so callers must watch IsLoaded or
    /// FramesLoaded.
    /// </summary>
    protected override TransitionPreview? GenerateValue(TransitionPreviewKey target) {
        var preview = new TransitionPreview(target.TargetSize);
        _loadQueue.Enqueue(new(target, preview));
        EnsureLoadJobRunning();
        return preview;
    }

    private volatile bool _loadJobRunning;
    readonly ConcurrentQueue<Tuple<TransitionPreviewKey, TransitionPreview>> _loadQueue = new();

    private void EnsureLoadJobRunning() {
        if (_loadJobRunning)
            return;
        _loadJobRunning = true;
        SharedWorkerPool.Queue.AddJob(new CallbackJob(LoadJobHandler, "Transition Preview Load Job", JobPriority.Low));
    }

    private ValueTask LoadJobHandler(Worker worker) {
        while (_loadQueue.TryDequeue(out var task) && worker.ShouldRun) {
            var key = task.Item1;
            var preview = task.Item2;
            // Frame count is the duration times 24, rounded up, then clamped to 8..144. For
            // example, 0.5 s gives 12 frames, 0.1 s gives 2.4 → 3 → 8, and 10 s gives 240 → 144.
            var result = _proCore.GenerateTransitionImages(key.Transition.Serialize(), key.StartImage, key.EndImage, key.TargetSize.X, key.TargetSize.Y, Math.Min(Math.Max((int)Math.Ceiling(PreviewFramesPerSecond * key.Transition.Duration.TotalSeconds), MinFrameCount), MaxFrameCount), out var frames);
            if (result == ProResult.Success)
                _dispatcher.InvokeAsync(() => preview.OnFramesLoaded(frames));
            else
                Log.Error("Failed to generate transition preview frames - {0}", result);
        }
        // The flag is cleared only after the loop ends, so the queue is checked again afterwards. A
        // request queued between the last failed dequeue and this line found the flag still set and
        // is picked up by a new job here.
        _loadJobRunning = false;
        if (!_loadQueue.IsEmpty && worker.ShouldRun)
            EnsureLoadJobRunning();
        return ValueTask.CompletedTask;
    }
}
