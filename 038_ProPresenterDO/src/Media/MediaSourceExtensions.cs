/*
 * Reads and writes HLS stream sources on serialized media and on media entities, and classifies
 * media by its type case. A video whose source is HLS is treated as a stream throughout, so
 * IsVideoStream, ToMediaType and the HLS source helpers agree on that rule.
 */
using System;
using System.Reactive;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using ProtoMedia = Pro.SerializationInterop.RVProtoData.Media;

namespace ProPresenter.DO.Media;

public static class MediaSourceExtensions
{
    public static SourceInfo HlsSource(string url) => new()
    {
        Hls = new SourceInfo.Types.HLSProperties { Url = url }
    };

    /// <summary>
    /// For serialized media, only the HLS stream case, or a video whose source holds HLS
    /// properties, counts as a stream.
    /// </summary>
    public static bool IsVideoStream(this ProtoMedia media) => media.TypePropertiesCase switch
    {
        ProtoMedia.TypePropertiesOneofCase.Video => media.Video.Source?.Hls != null,
        ProtoMedia.TypePropertiesOneofCase.HlsStream => true,
        _ => false
    };

    public static bool IsVideoStream(this IMedia media) => media.TypeProperties.Value switch
    {
        IMedia.Types.ITypeProperties.IHlsStream => true,
        IMedia.Types.ITypeProperties.IVideo video => video.Value.Source.Value.IsHlsSource(),
        _ => false
    };

    /// <summary>
    /// A video with an HLS source reports HlsStream rather than Video; any unlisted type case gives
    /// Unsupported.
    /// </summary>
    public static MediaType ToMediaType(this IMedia element) => element.TypeProperties.Value switch
    {
        IMedia.Types.ITypeProperties.IAudio => MediaType.Audio,
        IMedia.Types.ITypeProperties.IImage => MediaType.Image,
        IMedia.Types.ITypeProperties.ILiveVideo => MediaType.LiveVideo,
        IMedia.Types.ITypeProperties.IWebContent => MediaType.Web,
        IMedia.Types.ITypeProperties.IHlsStream => MediaType.HlsStream,
        IMedia.Types.ITypeProperties.IVideo => (element.IsVideoStream() ? MediaType.HlsStream : MediaType.Video),
        _ => MediaType.Unsupported
    };

    public static bool IsHlsSource(this ISourceInfo source) =>
        source.SourceType.Value is ISourceInfo.Types.ISourceType.IHls;

    /// <summary>
    /// Returns an empty string when the source is not HLS.
    /// </summary>
    public static string HlsUrl(this ISourceInfo source) =>
        (source.SourceType.Value as ISourceInfo.Types.ISourceType.IHls)?.Value.Url.Value ?? string.Empty;

    /// <summary>
    /// The selector yields the Url's change stream for the HLS case and null for any other case.
    /// </summary>
    public static IObservable<Unit> WhenHlsUrlChanges(this ISourceInfo source) =>
        source.SourceType.WhenCaseChanges(type => type is ISourceInfo.Types.ISourceType.IHls hls
            ? hls.Value.Url.WhenValueChanges.ToUnit()
            : null);

    /// <summary>
    /// An existing HLS source is updated in place. Otherwise a new HLS entity is created, given the
    /// URL, and then set as the source type, replacing the previous case.
    /// </summary>
    public static void WriteHlsUrl(this ISourceInfo source, string url, IEntityFactory entityFactory)
    {
        if (source.SourceType.Value is ISourceInfo.Types.ISourceType.IHls hlsType)
        {
            hlsType.Value.Url.Set(url);
            return;
        }

        var hls = entityFactory.Create<ISourceInfo.Types.ISourceType.IHls>();
        hls.Value.Url.Set(url);
        source.SourceType.Set(hls);
    }
}
