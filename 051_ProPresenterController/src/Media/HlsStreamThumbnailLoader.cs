using Pro.CoreApplication.ContentProvider.CoreInteraction;
using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;
using AlphaType = Pro.SerializationInterop.RVProtoData.AlphaType;
using ProPresenter.DO.APlay;
using ProPresenter.DO.Media;
using ProPresenterCore.ProCore.Interop;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

namespace ProPresenter.Controller.Media;

/// <inheritdoc />
public sealed class HlsStreamThumbnailLoader : IHlsStreamThumbnailLoader
{
	/// <inheritdoc />
	public long ProviderThumbnailEpoch => Volatile.Read( ref _signIns ) + Environment.TickCount64 / ( long )ProviderRetryInterval.TotalMilliseconds;

	/// <summary>The frame requested for an A-Play thumbnail - past the title cards at a show's
	/// start, which are almost always black, but inside every plausibly short show.</summary>
	private static readonly TimeSlice ThumbnailSeekTime = TimeSlice.FromSeconds( 3.0 );

	/// <summary>The interval at which <see cref="ProviderThumbnailEpoch"/> advances on its own, so a thumbnail
	/// that was unavailable is asked for again even without a sign-in.</summary>
	private static readonly TimeSpan ProviderRetryInterval = TimeSpan.FromMinutes( 5 );

	/// <summary>
	/// Initializes a new instance of the <see cref="HlsStreamThumbnailLoader"/> class.
	/// </summary>
	/// <param name="proCore">The ProCore interop object used to retrieve the thumbnail.</param>
	/// <param name="connection">The authentication-side connection that announces sign-ins.</param>
	/// <param name="coreApplication">The Core connection the A-Play Authenticator catalog is resolved through.</param>
	/// <param name="logger">The logger.</param>
	public HlsStreamThumbnailLoader( IProCoreInstance proCore, ICoreApplication coreApplication, ILogger logger, Func<IAPlayConnection> connection )
	{
		_proCore = proCore;
		_logger = logger;
		_connection = connection;
		// The catalog is resolved lazily through this closure, so it can be called again whenever
		// ContentProvider finds no usable service.
		_resolveContentProvider = ( ) => CoreAPlayServiceCatalog.ResolveAsync( coreApplication, logger );
	}

	/// <inheritdoc />
	public async Task<BitmapSource?> LoadProviderThumbnailAsync( string mediaId, string renditionId, Vector2<int> size )
	{
		try
		{
			// Sign-ins are counted only from the first provider thumbnail request on, so until
			// then ProviderThumbnailEpoch advances on time alone. For example, one sign-in with
			// 720000 ms on Environment.TickCount64 gives 1 + 720000 / 300000 = 3.
			WatchSignIns();
			var provider = await ContentProvider().ConfigureAwait( false );

			// With no service, null is returned and the catalog is asked again on the next call.
			if ( provider is null )
			{
				return null;
			}

			var request = new global::ContentProvider.GetMediaThumbnail { MediaId = mediaId };

			// An empty rendition id is left unset on the request rather than sent.
			if ( renditionId.Length > 0 )
			{
				request.RenditionId = renditionId;
			}

			var result = await provider.GetMediaThumbnailAsync( request ).ConfigureAwait( false );

			if ( result.ResultCase == global::ContentProvider.GetMediaThumbnail.Types.Result.ResultOneofCase.Ok )
			{
				return Decode( result.Ok.Thumbnail.ToByteArray(), size );
			}

			// NOT_AVAILABLE is the expected answer for an item without a thumbnail; anything else is worth a line.
			if ( result.ResultCase == global::ContentProvider.GetMediaThumbnail.Types.Result.ResultOneofCase.Error
				&& result.Error.Code != global::ContentProvider.Error.Types.Code.NotAvailable )
			{
				_logger.Warning( "[{0}] Core could not get the A-Play thumbnail - {1}", nameof( HlsStreamThumbnailLoader ), result.Error.Description );
			}
		}
		catch ( Exception ex )
		{
			// Any failure, including a failed catalog resolve, ends as a null thumbnail rather
			// than an exception.
			_logger.Error( ex );
		}

		return null;
	}

	/// <inheritdoc />
	public async Task<string?> ResolveProviderStreamUrlAsync( string mediaId, string renditionId, string contentVersion )
	{
		try
		{
			var provider = await ContentProvider().ConfigureAwait( false );

			if ( provider is null )
			{
				return null;
			}

			var request = new global::ContentProvider.ResolveUrl
			{
				ItemId         = mediaId,
				ItemType       = global::ContentProvider.ItemType.Media,
				RenditionId    = renditionId,
				ContentVersion = contentVersion,
				Purpose        = global::ContentProvider.ResolveUrl.Types.Purpose.Play,
			};

			var result = await provider.ResolveUrlAsync( request ).ConfigureAwait( false );

			// An Ok answer with an empty URL counts as no answer and returns null without a log
			// line.
			if ( result.ResultCase == global::ContentProvider.ResolveUrl.Types.Result.ResultOneofCase.Ok && result.Ok.Url.Length > 0 )
			{
				return result.Ok.Url;
			}

			if ( result.ResultCase == global::ContentProvider.ResolveUrl.Types.Result.ResultOneofCase.Error )
			{
				_logger.Warning( "[{0}] Core could not resolve the A-Play stream to probe - {1}", nameof( HlsStreamThumbnailLoader ), result.Error.Code );
			}
		}
		catch ( Exception ex )
		{
			// The exception type only - never the URL, which carries the signed token.
			_logger.Warning( "[{0}] Resolving the A-Play stream to probe failed - {1}", nameof( HlsStreamThumbnailLoader ), ex.GetType( ).Name );
		}

		return null;
	}

	/// <summary>
	/// Decodes a thumbnail to a frozen bitmap.
	/// </summary>
	/// <param name="bytes">The encoded media.</param>
	/// <param name="size">The requested pixel size; its width is the decoded width.</param>
	private static BitmapSource Decode( byte[] bytes, Vector2<int> size )
	{
		using var stream = new MemoryStream( bytes );
		var image = new BitmapImage( );
		image.BeginInit( );
		image.CacheOption = BitmapCacheOption.OnLoad; // The stream dies with the scope - the pixels are read before it does.
		image.DecodePixelWidth = size.X;
		image.StreamSource = stream;
		image.EndInit( );
		image.Freeze( ); // A bitmap is frozen before it crosses a thread.
		return image;
	}

	/// <inheritdoc />
	public Task<HlsStreamThumbnailResult> LoadAsync( string url, Vector2<int> size, TimeSlice? seekTime = null )
	{
		// The ProCore interop calls block, so the fetch runs off the calling (UI) thread.
		return Task.Run( ( ) => Fetch( url, size, seekTime ) );
	}

	/// <summary>
	/// Retrieves the thumbnail (and the stream's intrinsic size) for the HLS stream at the specified URL.
	/// </summary>
	private HlsStreamThumbnailResult Fetch( string url, Vector2<int> size, TimeSlice? seekTime )
	{
		try
		{
			var frame = seekTime ?? ThumbnailSeekTime;

			// Unless a frame is asked for, the probe seeks past the stream's opening title card, which is almost always black.
			var response = GetMediaMetadata( url, size, frame, out var thumbnail );
			MediaMetadataRequestResponse? retry = null;

			// Only the default seek gets a retry, so a frame the caller asked for is never
			// replaced by the start of the stream.
			if ( thumbnail is null && !seekTime.HasValue )
			{
				// No frame came back from the default seek, so the stream is probed again at its start.
				// The retry's metadata stands in only when the first probe returned none.
				retry = GetMediaMetadata( url, size, TimeSlice.Zero, out thumbnail );
				// When both probes return metadata, size and duration come from the first one, and
				// only the channel counts look at both.
				response ??= retry;
			}

			if ( response is null )
			{
				_logger.Error( "HLS stream thumbnail unavailable (no response) for host {0}", SafeHost( url ) );
				// A frame from either probe is still returned, with zero size and duration and an
				// unknown channel count.
				return new HlsStreamThumbnailResult( thumbnail, Vector2<int>.Zero, TimeSlice.Zero, null );
			}

			var metadata = response.Metadata;

			// Duration 0 is how ProCore reports an unbounded live stream - it is surfaced as zero, not an error.
			var resolution = metadata is null ? Vector2<int>.Zero : new Vector2<int>( metadata.Width, metadata.Height );
			var duration   = metadata is null ? TimeSlice.Zero : TimeSlice.FromSeconds( metadata.Duration );
			// The larger count across both probes is kept. For example, 0 channels at the default
			// seek and 2 at the start give 2. Without a retry, only the first probe counts.
			var channels   = LargerChannelCount( ChannelCountOf( response ), ChannelCountOf( retry ) );

			return new HlsStreamThumbnailResult( thumbnail, resolution, duration, channels );
		}
		catch ( ObjectDisposedException )
		{
			// Core is shutting down or already down - leave the placeholder.
			_logger.Info( "[{0}] Skipped the HLS stream thumbnail: ProCore is shut down", nameof( HlsStreamThumbnailLoader ) );
			return new HlsStreamThumbnailResult( null, Vector2<int>.Zero, TimeSlice.Zero, null );
		}
		catch ( Exception ex )
		{
			// The exception type only - never ex.Message, which embeds the stream URL (and with it the signed download token).
			_logger.Error( "Failed to load HLS stream thumbnail for host {0}: {1}", SafeHost( url ), ex.GetType( ).Name );
			return new HlsStreamThumbnailResult( null, Vector2<int>.Zero, TimeSlice.Zero, null );
		}
	}

	/// <summary>
	/// The channel count a media metadata response reports, or <c>null</c> when there is no response
	/// or it carries no metadata - so the retry's answer can be joined with the first probe's.
	/// </summary>
	private static int? ChannelCountOf( MediaMetadataRequestResponse? response )
	{
		var metadata = response?.Metadata;

		// Missing metadata gives null rather than 0, so when both probes lack it the count stays
		// unknown instead of reading as silence.
		return metadata is null ? null : metadata.NumberAudioChannels;
	}

	/// <summary>
	/// The larger of two known counts, or the one that is known.
	/// </summary>
	private static int? LargerChannelCount( int? first, int? second )
	{
		// (2, null) gives 2, (null, null) gives null, and (1, 6) gives 6.
		return first is int a
			? ( second is int b ? Math.Max( a, b ) : first )
			: second;
	}

	/// <summary>
	/// Calls the ProCore interop to get the media metadata (and an optional thumbnail) for the specified URL.
	/// </summary>
	private MediaMetadataRequestResponse? GetMediaMetadata( string url, Vector2<int> size, TimeSlice time, out BitmapSource? thumbnail )
	{
		// The out thumbnail is null when no frame came back, and that is what triggers Fetch's
		// retry at the start of the stream.
		return _proCore.GetMediaMetadata( url, size.X, size.Y, 0, 0, 0, 0, time, false, false,
			global::Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType.Unchanged, Array.Empty<Effect>( ), false, true,
			AlphaType.Ignore, out thumbnail );
	}

	/// <summary>
	/// Extracts just the host from a URL for logging, so the signed download token in the path never reaches a log line.
	/// </summary>
	private static string SafeHost( string url )
	{
		// A relative or malformed URL logs a fixed placeholder, never the input.
		return Uri.TryCreate( url, UriKind.Absolute, out var uri ) ? uri.Host : "(unparsable)";
	}

	/// <summary>Starts counting connection sign-ins, once.</summary>
	private void WatchSignIns( )
	{
		// The gate keeps two first requests on different threads from both subscribing.
		using var gate = _signInsGate.EnterScope( );

		if ( _watchingSignIns )
		{
			return;
		}

		// Subscribed once, not once per probe.
		_connection( ).SignedIn += ( ) => Interlocked.Increment( ref _signIns );
		// This is set only after the handler is attached, so if reaching the connection throws,
		// the next request tries again.
		_watchingSignIns = true;
	}

	/// <summary>Resolves - or reacquires once a lost or absent service is due it - the A-Play Authenticator catalog.</summary>
	private Task<ICoreContentProviderService?> ContentProvider( )
	{
		// The gate makes concurrent callers share one pending resolve instead of starting several.
		using var gate = _contentProviderGate.EnterScope( );

		// A new resolve starts unless the task is still pending or has finished with a service. No
		// task yet, a faulted or cancelled task, and a null result all count as due.
		if ( _contentProvider is not { IsCompleted: false } and not { IsCompletedSuccessfully: true, Result: not null } )
		{
			_contentProvider = _resolveContentProvider( );
		}

		return _contentProvider;
	}

	private readonly IProCoreInstance _proCore;
	private readonly ILogger _logger;

	/// <summary>Resolves the A-Play ContentProvider service (drills the A-Play Authenticator catalog in Core).</summary>
	private readonly Func<Task<ICoreContentProviderService?>> _resolveContentProvider;

	/// <summary>The pending or resolved ContentProvider service. A failed or null result is not kept - the
	/// catalog is asked again on the next use.</summary>
	private Task<ICoreContentProviderService?>? _contentProvider;

	private readonly Lock _contentProviderGate = new( );

	/// <summary>Supplies the connection that announces sign-ins.</summary>
	private readonly Func<IAPlayConnection> _connection;

	private readonly Lock _signInsGate = new( );
	private bool _watchingSignIns;

	/// <summary>Connection sign-ins since launch.</summary>
	private int _signIns;
}
