/*
 * Converts a media entity to its protobuf message and back. It carries the id, the metadata and
 * one type-specific section: audio, image, video, live video or web content. The public
 * ToProtoMedia and ToEntityMedia fill the common fields and pass the type section to the private
 * ToProto and ToEntityTypeProperties, which call per-section conversion extensions. The MapEnum
 * attributes on this partial class ask for ToProto and ToEntity methods for the scale behavior,
 * scale alignment and native rotation enums, naming Fit, MiddleCenter and RotateStandard as
 * defaults.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using M = Pro.Entity.IMedia.Types;
using P = Pro.SerializationInterop.RVProtoData.Media.Types;
using ProData = Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
  [MapEnum(typeof(M.ScaleBehavior), typeof(P.ScaleBehavior), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "Fit", DestinationToSourceMethodName = "ToEntity", SourceDefaultValue = "Fit")]
  [MapEnum(typeof(M.ScaleAlignment), typeof(P.ScaleAlignment), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "MiddleCenter", DestinationToSourceMethodName = "ToEntity", SourceDefaultValue = "MiddleCenter")]
  [MapEnum(typeof(M.IDrawingProperties.Types.NativeRotationType), typeof(P.DrawingProperties.Types.NativeRotationType), SourceToDestinationMethodName = "ToProto", DestinationDefaultValue = "RotateStandard", DestinationToSourceMethodName = "ToEntity", SourceDefaultValue = "RotateStandard")]
  public static partial class MediaExtensions
  {
    /// <summary>
    /// Uuid, Metadata and TypeProperties are all read through .Value, so each must be present on
    /// the entity. The type section is filled in after construction by ToProto, which assigns one
    /// oneof member on the new message.
    /// </summary>
    public static ProData.Media ToProtoMedia(this IMedia source)
    {
      var result = new ProData.Media
      {
        Uuid = source.Uuid.Value.ToUUID(),
        Metadata = source.Metadata.Value.ToProtoMediaMetadata()
      };

      ToProto(source.TypeProperties.Value, result);
      return result;
    }

    public static IMedia ToEntityMedia(this ProData.Media source, IEntityFactory entityFactory)
    {
      var result = entityFactory.Create<IMedia>();
      result.Uuid.Set(source.Uuid.ToGuid());
      result.Metadata.Set(source.Metadata.ToEntityMediaMetadata(entityFactory));
      // ToEntityTypeProperties throws NotSupportedException when the message has no type section,
      // so such a Media cannot be converted back even though Uuid and Metadata were already set on
      // the discarded result.
      result.TypeProperties.Set(ToEntityTypeProperties(source, entityFactory));
      return result;
    }

    /// <summary>
    /// Sets one oneof member of media, chosen by the runtime type of value. A null value, or one
    /// matching none of the five interfaces, leaves media with no type section, which
    /// ToEntityTypeProperties later rejects, so a round trip of such a media throws. If an object
    /// implemented several of these interfaces, the first matching case wins.
    /// </summary>
    private static void ToProto(M.ITypeProperties value, ProData.Media media)
    {
      switch (value)
      {
        case M.ITypeProperties.IAudio a:
          // The audio section carries no Drawing; only image, video, live video and web content
          // do.
          media.Audio = new P.AudioTypeProperties
          {
            Audio = a.Value.Audio.Value.ToProto(),
            Transport = a.Value.Transport.Value.ToProto(),
            File = a.Value.File.Value.ToProto(),
          };
          break;
        case M.ITypeProperties.IImage i:
          media.Image = new P.ImageTypeProperties
          {
            Drawing = i.Value.Drawing.Value.ToProto(),
            File = i.Value.File.Value.ToProto(),
          };
          break;
        case M.ITypeProperties.IVideo v:
          media.Video = new P.VideoTypeProperties
          {
            Drawing = v.Value.Drawing.Value.ToProto(),
            Audio = v.Value.Audio.Value.ToProto(),
            Transport = v.Value.Transport.Value.ToProto(),
            Video = v.Value.Video.Value.ToProto(),
            File = v.Value.File.Value.ToProto(),
          };
          break;
        case M.ITypeProperties.ILiveVideo l:
          media.LiveVideo = new P.LiveVideoTypeProperties
          {
            Drawing = l.Value.Drawing.Value.ToProto(),
            Audio = l.Value.Audio.Value.ToProto(),
            LiveVideo = l.Value.LiveVideo.Value.ToProto()
          };
          break;
        case M.ITypeProperties.IWebContent w:
          media.WebContent = new P.WebContentTypeProperties
          {
            Drawing = w.Value.Drawing.Value.ToProto(),
            Url = w.Value.Url.Value.ToProtoUrl()
          };
          break;
      }
    }

    /// <summary>
    /// Picks the branch from TypePropertiesCase, the oneof discriminator, creates the matching
    /// entity through the factory and sets each sub-property from the message. The sections
    /// converted here mirror those written by ToProto, so each of the five types survives a round
    /// trip.
    /// </summary>
    private static M.ITypeProperties ToEntityTypeProperties(ProData.Media source, IEntityFactory entityFactory)
    {
      switch (source.TypePropertiesCase)
      {
        case ProData.Media.TypePropertiesOneofCase.Audio:
          {
            var result = entityFactory.Create<M.ITypeProperties.IAudio>();
            result.Value.Audio.Set(source.Audio.Audio.ToEntity(entityFactory));
            result.Value.Transport.Set(source.Audio.Transport.ToEntity(entityFactory));
            result.Value.File.Set(source.Audio.File.ToEntity(entityFactory));
            return result;
          }
        case ProData.Media.TypePropertiesOneofCase.Image:
          {
            var result = entityFactory.Create<M.ITypeProperties.IImage>();
            result.Value.Drawing.Set(source.Image.Drawing.ToEntity(entityFactory));
            result.Value.File.Set(source.Image.File.ToEntity(entityFactory));
            return result;
          }
        case ProData.Media.TypePropertiesOneofCase.Video:
          {
            var result = entityFactory.Create<M.ITypeProperties.IVideo>();
            result.Value.Drawing.Set(source.Video.Drawing.ToEntity(entityFactory));
            result.Value.Audio.Set(source.Video.Audio.ToEntity(entityFactory));
            result.Value.Transport.Set(source.Video.Transport.ToEntity(entityFactory));
            result.Value.Video.Set(source.Video.Video.ToEntity(entityFactory));
            result.Value.File.Set(source.Video.File.ToEntity(entityFactory));
            return result;
          }
        case ProData.Media.TypePropertiesOneofCase.LiveVideo:
          {
            var result = entityFactory.Create<M.ITypeProperties.ILiveVideo>();
            result.Value.Drawing.Set(source.LiveVideo.Drawing.ToEntity(entityFactory));
            result.Value.Audio.Set(source.LiveVideo.Audio.ToEntity(entityFactory));
            result.Value.LiveVideo.Set(source.LiveVideo.LiveVideo.ToEntity(entityFactory));
            return result;
          }
        case ProData.Media.TypePropertiesOneofCase.WebContent:
          {
            var result = entityFactory.Create<M.ITypeProperties.IWebContent>();
            result.Value.Drawing.Set(source.WebContent.Drawing.ToEntity(entityFactory));
            result.Value.Url.Set(source.WebContent.Url.ToEntityUrl());
            return result;
          }
        // Reached for TypePropertiesCase.None, meaning a message with no type section, and for any
        // case not listed above.
        default: throw new NotSupportedException();
      }
    }
  }
}
