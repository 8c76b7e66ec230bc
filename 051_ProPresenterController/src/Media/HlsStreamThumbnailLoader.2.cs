using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.CoreInteraction;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.Controller.Media;

public sealed class HlsStreamThumbnailLoader : IHlsStreamThumbnailLoader
{
	/// <summary>
	/// Default seek point for the stream probe; Fetch retries from zero only when the caller gave
	/// no seek time.
	/// </summary>
	private static readonly TimeSlice ThumbnailSeekTime = TimeSlice.FromSeconds(3);
	private static readonly TimeSpan ProviderRetryInterval = TimeSpan.FromMinutes(5);

	private readonly IProCoreInstance _proCore;
	private readonly ILogger _logger;
	private readonly Func<Task<ICoreContentProviderService>?> _resolveContentProvider;
	private readonly Lock _contentProviderGate = new();
	/// <summary>
	/// Cached resolution task, shared by concurrent callers so only one resolve runs at a time;
	/// read and replaced only under _contentProviderGate.
	/// </summary>
	private Task<ICoreContentProviderService>? _contentProvider;
	private readonly Func<IAPlayConnection> _connection;
	private readonly Lock _signInsGate = new();
	
	private bool _watchingSignIns;
	private int _signIns;

	/// <summary>
	/// The value rises by one on every sign-in and on every ProviderRetryInterval of uptime, so a
	/// change in it tells bound consumers to ask again; with a five minute interval, 12 minutes of
	/// uptime and two sign-ins give 2 + 2 = 4.
	/// </summary>
	public long ProviderThumbnailEpoch => Volatile.Read(ref _signIns) + Environment.TickCount64 / (long)ProviderRetryInterval.TotalMilliseconds;
	
	public HlsStreamThumbnailLoader(IProCoreInstance proCore, ICoreApplication coreApplication, ILogger logger, Func<IAPlayConnection> connection)
	{
		_proCore = proCore;
		_logger = logger;
		_connection = connection;
		_resolveContentProvider = () => CoreAPlayServiceCatalog.ResolveAsync<ICoreContentProviderService>(coreApplication, logger);
	}

	public async Task<BitmapSource?> LoadProviderThumbnailAsync(string mediaId, string renditionId, Vector2<int> size)
	{
		try
		{
			WatchSignIns();

			var provider = await ContentProvider().ConfigureAwait(false);
			if (provider is null)
			{
				return null; // no Core to talk to.
			}

			// An empty rendition id leaves the field unset rather than sending an empty string.
			var request = new global::ContentProvider.GetMediaThumbnail { MediaId = mediaId };
			if (renditionId.Length > 0)
			{
				request.RenditionId = renditionId;
			}

			var result = await provider.GetMediaThumbnailAsync(request, CancellationToken.None).ConfigureAwait(false);
			switch (result.ResultCase)
			{
				case global::ContentProvider.GetMediaThumbnail.Types.Result.ResultOneofCase.Ok:
					// JPEG, and frozen, so it can be updated on the UI thread.
					return Decode(result.Ok.Thumbnail.ToByteArray(), size);
				case global::ContentProvider.GetMediaThumbnail.Types.Result.ResultOneofCase.Error:
					// NotFound is the expected answer for media the provider will never render, so it is not logged.
					if (result.Error.Code != global::ContentProvider.Error.Types.Code.NotFound)
					{
						_logger.Warning("[{0}] Core could not get the A-Play thumbnail - {1}", nameof(HlsStreamThumbnailLoader), result.Error.Description);
					}
					break;
			}
		}
		catch (Exception ex)
		{
			// Any failure, including the provider call throwing, is logged and turns into the null
			// fallback below.
			_logger.Error(ex);
		}

		return null; // no image, the caller falls back to its own.
	}
	
	// A sign-in invalidates every failure below, so whatever is bound to that provider's output re-asks once per sign-in instead of
	// turning away until the process restarts.
	private void WatchSignIns()
	{
		using var _ = _signInsGate.EnterScope();
		if (_watchingSignIns)
		{
			return;
		}

		// Subscribed once for the life of the loader; the flag is set only after the subscribe, so
		// a throwing _connection() leaves it unset and the next call tries again.
		_connection().SignedIn += () => Interlocked.Increment(ref _signIns);
		_watchingSignIns = true;
	}
	
	/// <summary>
	/// Returns the cached task while it is pending or has produced a service; a faulted, cancelled
	/// or null-result task is swapped for a fresh resolve on the next call.
	/// </summary>
	private Task<ICoreContentProviderService>? ContentProvider()
	{
		using var _ = _contentProviderGate.EnterScope();
		var provider = _contentProvider;
		return provider is not null && (!provider.IsCompleted || provider.IsCompletedSuccessfully && provider.Result is not null)
			? provider // still in flight, or already resolved.
			: _contentProvider = _resolveContentProvider(); // failed or resolved to nothing, so try again.
	}

	// The thumbnail rides the response as JPEG, and a bitmap frozen on the request thread can be handed to the UI unchanged.
	private static BitmapSource Decode(byte[] bytes, Vector2<int> size)
	{
		using var stream = new MemoryStream(bytes);
		
		var image = new BitmapImage();
		image.BeginInit();
		// OnLoad reads the whole stream during EndInit, which is what allows the MemoryStream to
		// be disposed on return.
		image.CacheOption = BitmapCacheOption.OnLoad;
		// Only the width is set, so the decoder keeps the source aspect ratio when scaling the
		// height.
		image.DecodePixelWidth = size.X;
		image.StreamSource = stream;
		image.EndInit();
		image.Freeze();
		
		return image;
	}

	/// <summary>
	/// The core call is synchronous, so it runs on the thread pool to keep callers off the UI
	/// thread.
	/// </summary>
	public Task<HlsStreamThumbnailResult> LoadAsync(string url, Vector2<int> size, TimeSlice? seekTime = null)
		=> Task.Run(() => Fetch(url, size, seekTime));

	private HlsStreamThumbnailResult Fetch(string url, Vector2<int> size, TimeSlice? seekTime)
	{
		try
		{
			var response = GetMediaMetadata(url, size, seekTime ?? ThumbnailSeekTime, out var thumbnailImage);
			MediaMetadataRequestResponse? tailResponse = null;
			if (thumbnailImage is null && !seekTime.HasValue)
			{
				// Nothing at the default seek time; try again from the start.
				tailResponse = GetMediaMetadata(url, size, TimeSlice.Zero, out thumbnailImage);
				// The first response is kept for size and duration when it exists; the second
				// fills in only when the first was null.
				response ??= tailResponse;
			}

			if (response is null)
			{
				_logger.Error("HLS stream thumbnail unavailable (no response) for host {0}", SafeHost(url));
				// A thumbnail from the second probe can still be returned even though neither
				// probe gave metadata.
				return new(thumbnailImage, Vector2<int>.Zero, TimeSlice.Zero, null);
			}

			var metadata = response.Metadata;

			// Size and duration still arrive from the response, need to make sure we show the correct size + time when creating a HLS slide.
			var videoSize = metadata is null ? Vector2<int>.Zero : new Vector2<int>((int)metadata.Width, (int)metadata.Height);
			var duration = metadata is null ? TimeSlice.Zero : TimeSlice.FromSeconds(metadata.Duration);
			// tailResponse stays null unless the retry ran, in which case only the first probe's
			// count is used.
			var channelCount = LargerChannelCount(ChannelCountOf(response), ChannelCountOf(tailResponse));
			
			return new(thumbnailImage, videoSize, duration, channelCount);
		}
		catch (Exception exception)
		{
			// Only the host and exception type are logged, keeping the full URL and message out of
			// the log.
			_logger.Error("Failed to load HLS stream thumbnail for host {0}: {1}", SafeHost(url), exception.GetType().Name);
			return new(null, Vector2<int>.Zero, TimeSlice.Zero, null);
		}
	}

	private static int? ChannelCountOf(MediaMetadataRequestResponse? response)
	{
		var count = response?.Metadata?.NumberAudioChannels;
		return count is null ? null : (int?)(int)count;
	}

	// Both probes may report audio channels; keep the larger count.
	private static int? LargerChannelCount(int? first, int? second)
		=> first is { } a && second is { } b ? Math.Max(a, b) : first ?? second;

	private MediaMetadataRequestResponse GetMediaMetadata(string url, Vector2<int> size, TimeSlice time, out BitmapSource? thumbnail)
		=> _proCore.GetMediaMetadata(
			mediaUrl: url,
			renderWidth: size.X,
			renderHeight: size.Y,
			originalThumbWidth: 0,
			originalThumbHeight: 0,
			originalThumbX: 0,
			originalThumbY: 0,
			timeOffset: time,
			useOriginalAspectRatio: false,
			thumbnailEnabled: true,
			nativeRotationType: Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType.NONE,
			effects: [], 
			generateAlphaThumbnail: false,
			freezeOnLoad: true,
			alphaType: AlphaType.INCORRECT_ALPHA,
			thumbnail: out thumbnail);

	/// <summary>
	/// Relative or malformed URLs log a fixed marker instead of the raw string.
	/// </summary>
	private static string SafeHost(string url) => Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.Host : "(unparsable)";
}
