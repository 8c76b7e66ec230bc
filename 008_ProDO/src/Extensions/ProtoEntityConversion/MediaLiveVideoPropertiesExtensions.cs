/*
 * Converts live video properties between entity and protobuf form by copying the single
 * LiveVideoIndex field each way.
 */
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using ProData = Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
  public static class MediaLiveVideoPropertiesExtensions
  {
    public static ProData.Media.Types.LiveVideoProperties ToProto(this IMedia.Types.ILiveVideoProperties source)
    {
      return new ProData.Media.Types.LiveVideoProperties
      {
        LiveVideoIndex = source.LiveVideoIndex.Value
      };
    }

    /// <summary>
    /// Creates the entity through the factory first, since the index is stored with Set on its
    /// property rather than assigned in an initializer.
    /// </summary>
    public static IMedia.Types.ILiveVideoProperties ToEntity(this ProData.Media.Types.LiveVideoProperties source, IEntityFactory entityFactory)
    {
      var result = entityFactory.Create<IMedia.Types.ILiveVideoProperties>();
      result.LiveVideoIndex.Set(source.LiveVideoIndex);
      return result;
    }
  }
}
