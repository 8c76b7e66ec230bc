using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.SerializationInterop.RVProtoData;
using System.Reactive;

namespace ProPresenter.DO.Media
{
    /// <summary>
    /// Helpers that read and write HLS stream sources on both protobuf media and entity media.
    /// </summary>
    public static class MediaSourceExtensions
    {
        /// <summary>
        /// Creates a <see cref="SourceInfo"/> with an HLS (HTTP Live Streaming) source.
        /// </summary>
        public static SourceInfo HlsSource(string url)
        {
            return new SourceInfo
            {
                Hls = new SourceInfo.Types.HLSProperties
                {
                    Url = url
                }
            };
        }

        #region SourceInfo Property Extensions

        /// <summary>
        /// Determines if a media item is a video stream (HLS).
        /// Works with both Protobuf Media (from real-time requests) and Entity IMedia (from cached data).
        /// </summary>
        public static bool IsVideoStream(this Pro.SerializationInterop.RVProtoData.Media media)
        {
            // Video media counts as a stream only when its source is HLS; a dedicated HLS stream
            // case always counts.
            return media.TypePropertiesCase switch
            {
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.Video =>
                    media.Video.Source?.Hls != null,
                Pro.SerializationInterop.RVProtoData.Media.TypePropertiesOneofCase.HlsStream => true,
                _ => false
            };
        }

        /// <summary>
        /// Determines if a media entity is a video stream (HLS).
        /// Uses the SourceInfo property's HlsStream support for modern clients.
        /// </summary>
        public static bool IsVideoStream(this IMedia media) => media.TypeProperties.Value switch
        {
            IMedia.Types.ITypeProperties.IHlsStream _ => true,
            IMedia.Types.ITypeProperties.IVideo video => video.Value.Source.Value.IsHlsSource(),
            _ => false
        };

        /// <summary>
        /// Determines if a source info is an HLS source type.
        /// Checks the SourceInfo property's SourceType for HLS support.
        /// </summary>
        public static bool IsHlsSource(this Pro.Entity.ISourceInfo source) => source.SourceType.Value is Pro.Entity.ISourceInfo.Types.ISourceType.IHls;

        /// <summary>
        /// Gets the HLS URL if this is an HLS source, otherwise returns empty string.
        /// </summary>
        public static string HlsUrl(this Pro.Entity.ISourceInfo source) => (source.SourceType.Value as Pro.Entity.ISourceInfo.Types.ISourceType.IHls)?.Value.Url.Value ?? string.Empty;

        /// <summary>
        /// Creates an observable that emits when the SourceInfo's HLS URL changes.
        /// </summary>
        public static IObservable<Unit> WhenHlsUrlChanges(this Pro.Entity.ISourceInfo source) =>
          source.SourceType.WhenCaseChanges<Pro.Entity.ISourceInfo.Types.ISourceType, Unit>(
             c => c is Pro.Entity.ISourceInfo.Types.ISourceType.IHls hls ? hls.Value.Url.WhenValueChanges.ToUnit() : null);

        /// <summary>
        /// Sets the HLS URL on the SourceInfo, creating an HLS source type if needed.
        /// </summary>
        public static void WriteHlsUrl(this Pro.Entity.ISourceInfo source, string url, IEntityFactory entityFactory)
        {
            // An existing HLS source type is reused so only its URL changes; any other source type
            // is replaced by a new HLS one.
            if (source.SourceType.Value is not Pro.Entity.ISourceInfo.Types.ISourceType.IHls hlsType)
            {
                hlsType = entityFactory.Create<Pro.Entity.ISourceInfo.Types.ISourceType.IHls>();
                source.SourceType.Set(hlsType);
            }
            hlsType.Value.Url.Set(url);
        }

        #endregion
    }
}
