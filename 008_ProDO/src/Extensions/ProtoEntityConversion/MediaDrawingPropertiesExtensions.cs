/*
 * Converts a media item's drawing settings between the entity model and its protobuf message:
 * scaling, alignment, flips, rotation, bounds, alpha, crop, blur and effects. Plain flags and
 * numbers are copied directly. Enums, sizes, rects, insets and effects go through their own
 * conversion helpers in each direction. In both directions, the selected effect preset id and the
 * crop insets are the only values treated as optional.
 */
using System.Linq;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Media.Types;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class MediaDrawingPropertiesExtensions
    {
        public static DrawingProperties ToProto(this IMedia.Types.IDrawingProperties value)
        {
            DrawingProperties result = new DrawingProperties
            {
                ScaleBehavior = value.ScaleBehavior.Value.ToProto(),
                ScaleAlignment = value.ScaleAlignment.Value.ToProto(),
                FlippedHorizontally = value.FlippedHorizontally.Value,
                FlippedVertically = value.FlippedVertically.Value,
                NaturalSize = value.NaturalSize.Value.ToProto(),
                CustomImageRotation = value.CustomImageRotation.Value,
                CustomImageBounds = value.CustomImageBounds.Value.ToProto(),
                CustomImageAspectLocked = value.CustomImageAspectLocked.Value,
                AlphaInverted = value.AlphaInverted.Value,
                NativeRotation = value.NativeRotation.Value.ToProto(),
                CropEnable = value.CropEnable.Value,
                AlphaType = value.AlphaType.Value.ToProto(),
                IsBlurred = value.IsBlurred.Value
            };
            // The preset id is a nullable Guid; when no preset is selected, the message field is
            // left unset instead of being written.
            if (value.SelectedEffectPresetUuid.Value.HasValue)
            {
                result.SelectedEffectPresetUuid = value.SelectedEffectPresetUuid.Value.Value.ToUUID();
            }

            // Effects are converted one by one in list order.
            result.Effects.AddRange(value.Effects.Items.Select(e => e.ToProtoEffect()));
            // Crop insets may be absent; a null value leaves the message field unset.
            if (value.CropInsets.Value != null)
            {
                result.CropInsets = value.CropInsets.Value.ToProto();
            }

            return result;
        }

        public static IMedia.Types.IDrawingProperties ToEntity(this DrawingProperties source, IEntityFactory entityFactory)
        {
            IMedia.Types.IDrawingProperties value = entityFactory.Create<IMedia.Types.IDrawingProperties>();
            value.ScaleBehavior.Set(source.ScaleBehavior.ToEntity());
            value.ScaleAlignment.Set(source.ScaleAlignment.ToEntity());
            value.FlippedHorizontally.Set(source.FlippedHorizontally);
            value.FlippedVertically.Set(source.FlippedVertically);
            value.NaturalSize.Set(source.NaturalSize.ToEntity());
            value.CustomImageRotation.Set(source.CustomImageRotation);
            value.CustomImageBounds.Set(source.CustomImageBounds.ToEntity());
            value.CustomImageAspectLocked.Set(source.CustomImageAspectLocked);
            value.AlphaInverted.Set(source.AlphaInverted);
            value.NativeRotation.Set(source.NativeRotation.ToEntity());
            value.CropEnable.Set(source.CropEnable);
            value.AlphaType.Set(source.AlphaType.ToEntity());
            value.IsBlurred.Set(source.IsBlurred);
            // ToProto leaves the preset id unset when none is selected. A message like that makes
            // ?. yield null, so the entity ends up with no preset id.
            value.SelectedEffectPresetUuid.Set(source.SelectedEffectPresetUuid?.ToGuid());
            // Each effect entity is built by the same factory as its parent.
            value.Effects.Reset(source.Effects.Select(e => e.ToEntityEffect(entityFactory)));
            // When the message has no crop insets, the entity's crop insets are set to null.
            value.CropInsets.Set(source.CropInsets?.ToEntity(entityFactory));

            return value;
        }
    }
}
