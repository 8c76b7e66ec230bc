/*
 * Loads transition preview images from WebP files named after a render GUID in a configured
 * directory, either as one idle frame or as a full animation. Each public load parses the GUID,
 * checks a weak-reference cache, and then joins or starts one shared Lazy task per GUID.
 * Concurrent callers for the same preview therefore share one file read and decode. That task
 * reads the bytes, decodes them on ImagingThreads, and turns failures into a logged empty result.
 * Only non-empty results are cached, and the in-flight entry is removed once it has been awaited.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Abstractions;
using System.Threading;
using System.Windows.Media.Imaging;
using Pro.Common.Animation;
using Pro.Common.Logging;
using Pro.Common.Utility;

namespace ProPresenter.DO.Transitions
{
    public class TransitionPreviewImageLoader : ITransitionPreviewImageLoader
    {
        /// <summary>
        /// The frame index passed to DecodeAnimationFrame for the idle image.
        /// </summary>
        private const int IDLE_FRAME_INDEX = 13;

        private readonly IFileSystem _fileSystem;
        private readonly ILogger _logger;
        private readonly Cache.IBitmapImageDecoder _decoder;
        private readonly string? _previewDirectory;
        /// <summary>
        /// Weak references let decoded images be collected when no caller holds them; a collected
        /// entry just causes a reload.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, WeakReference<BitmapSource>> _idleFrameCache = new();
        private readonly ConcurrentDictionary<Guid, WeakReference<IReadOnlyList<IAnimationFrame>>> _animationCache = new();
        /// <summary>
        /// In-flight loads. Lazy with ExecutionAndPublication makes sure that racing GetOrAdd calls
        /// still start only one Task.Run per GUID.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, Lazy<Task<BitmapSource?>>> _idleFrameRequests = new();
        private readonly ConcurrentDictionary<Guid, Lazy<Task<IReadOnlyList<IAnimationFrame>>>> _animationRequests = new();

        public TransitionPreviewImageLoader(IFileSystem fileSystem, ILogger logger, Cache.IBitmapImageDecoder decoder, string? previewDirectory)
        {
            _fileSystem = fileSystem;
            _logger = logger;
            _decoder = decoder;
            _previewDirectory = previewDirectory;
        }

        /// <summary>
        /// Returns null for a non-GUID render ID, a missing directory or file, or a read or decode
        /// failure.
        /// </summary>
        public async Task<BitmapSource?> LoadIdleFrameAsync(string renderId)
        {
            if (!Guid.TryParse(renderId, out var identifier))
                return null;

            if (TryGetCached(_idleFrameCache, identifier, out var cached)) return cached;
            // The Guid argument makes key select the private overload that does the actual
            // loading, not this method.
            var request = _idleFrameRequests.GetOrAdd(identifier, key =>
                new Lazy<Task<BitmapSource?>>(() => Task.Run(() => LoadIdleFrameAsync(key)), LazyThreadSafetyMode.ExecutionAndPublication));
            // The finally clears the request whether the load succeeded or threw, so the next
            // cache miss starts a fresh load.
            try
            {
                var frame = await request.Value.ConfigureAwait(false);
                // A null frame is not cached, so a later call tries the file again.
                if (frame is not null) _idleFrameCache[identifier] = new WeakReference<BitmapSource>(frame);
                return frame;
            }
            finally { RemoveCompletedRequest(_idleFrameRequests, identifier, request); }
        }

        /// <summary>
        /// Follows the same flow as the idle frame, but failures give an empty list, and only a
        /// list with at least one frame is cached.
        /// </summary>
        public async Task<IReadOnlyList<IAnimationFrame>> LoadAnimationAsync(string renderId)
        {
            if (!Guid.TryParse(renderId, out var identifier))
                return Array.Empty<IAnimationFrame>();

            if (TryGetCached(_animationCache, identifier, out var cached)) return cached;
            var request = _animationRequests.GetOrAdd(identifier, key =>
                new Lazy<Task<IReadOnlyList<IAnimationFrame>>>(() => Task.Run(() => LoadAnimationAsync(key)), LazyThreadSafetyMode.ExecutionAndPublication));
            try
            {
                var animation = await request.Value.ConfigureAwait(false);
                if (animation.Count > 0) _animationCache[identifier] = new WeakReference<IReadOnlyList<IAnimationFrame>>(animation);
                return animation;
            }
            finally { RemoveCompletedRequest(_animationRequests, identifier, request); }
        }

        private async Task<BitmapSource?> LoadIdleFrameAsync(Guid identifier)
        {
            var data = await LoadPreviewDataAsync(identifier).ConfigureAwait(false);
            if (data is null)
                return null;

            try
            {
                // Decoding runs through ImagingThreads.RunAsync; any exception there is logged and
                // mapped to null.
                return await ImagingThreads.RunAsync(() => _decoder.DecodeAnimationFrame(data, IDLE_FRAME_INDEX)).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                LogFailure(identifier, exception);
                return null;
            }
        }

        private async Task<IReadOnlyList<IAnimationFrame>> LoadAnimationAsync(Guid identifier)
        {
            var data = await LoadPreviewDataAsync(identifier).ConfigureAwait(false);
            if (data is null)
                return Array.Empty<IAnimationFrame>();

            try
            {
                return await ImagingThreads.RunAsync(() => _decoder.DecodeAnimation(data)).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                LogFailure(identifier, exception);
                return Array.Empty<IAnimationFrame>();
            }
        }

        private async Task<byte[]?> LoadPreviewDataAsync(Guid identifier)
        {
            var directory = _previewDirectory;
            // A null, empty or whitespace directory turns previews off.
            if (string.IsNullOrWhiteSpace(directory))
                return null;

            var path = PreviewPath(directory, identifier);
            // A missing file returns null without logging; only read errors are logged.
            if (!_fileSystem.File.Exists(path))
                return null;

            try
            {
                return await _fileSystem.File.ReadAllBytesAsync(path, CancellationToken.None).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                LogFailure(identifier, exception);
                return null;
            }
        }

        /// <summary>
        /// The D format gives 36 hyphenated characters, which are upper-cased, given a .webp
        /// extension and combined with the directory.
        /// </summary>
        private static string PreviewPath(string previewDirectory, Guid identifier)
            => Path.Combine(previewDirectory, $"{identifier:D}".ToUpperInvariant() + ".webp");

        private void LogFailure(Guid identifier, Exception exception)
            => _logger.Error("[{0}] Failed to load transition preview for {1}: {2}", nameof(TransitionPreviewImageLoader), identifier, exception);

        /// <summary>
        /// Succeeds only when an entry exists and its target is still alive.
        /// </summary>
        private static bool TryGetCached<T>(ConcurrentDictionary<Guid, WeakReference<T>> cache, Guid identifier, [NotNullWhen(true)] out T? value) where T : class
        {
            if (cache.TryGetValue(identifier, out var reference) && reference.TryGetTarget(out value))
                return true;

            value = null;
            return false;
        }

        /// <summary>
        /// Removes the entry only if it is still this same Lazy. A caller that finishes late then
        /// cannot remove a newer request added after an earlier removal.
        /// </summary>
        private static void RemoveCompletedRequest<T>(ConcurrentDictionary<Guid, Lazy<Task<T>>> requests, Guid identifier, Lazy<Task<T>> request)
        {
            if (requests.TryGetValue(identifier, out var existing) && ReferenceEquals(existing, request))
                requests.TryRemove(identifier, out _);
        }
    }
}
