/*
 * Converts between the NativeRotation enum, plain degree values, and the two external rotation
 * enums used by the proto and entity models. GetValue and GetNativeRotation translate the four
 * quarter turns to 0, 90, 180 and 270 degrees and back, falling back to the standard rotation for
 * anything else. The four mapping methods below throw instead of falling back, so only those paths
 * reject unknown values.
 */
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using NativeRotationEntity = Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType;
using NativeRotationEntityType = Pro.Entity.IMedia.Types.IDrawingProperties.Types.NativeRotationType;

namespace ProPresenter.DO.Media
{

    /// <summary>
    /// Each attribute pairs NativeRotation with one external enum and names its two conversion
    /// methods, which match the methods written out in the regions below.
    /// </summary>
    [MapEnum(typeof(NativeRotation), typeof(NativeRotationEntity), SourceToDestinationMethodName = "ToProtoNativeRotationType", DestinationToSourceMethodName = "ToNativeRotation")]
    [MapEnum(typeof(NativeRotation), typeof(NativeRotationEntityType), SourceToDestinationMethodName = "ToEntityNativeRotationType", DestinationToSourceMethodName = "ToNativeRotation")]
    public static class NativeRotationExtensions
    {
        /// <summary>
        /// Shared by both directions so that GetValue and GetNativeRotation use the same degree
        /// table.
        /// </summary>
        private const double ZERO_DEGREES = 0;
        private const double NINETY_DEGREES = 90;
        private const double ONE_HUNDRED_EIGHTY_DEGREES = 180;
        private const double TWO_HUNDRED_SEVENTY_DEGREES = 270;

        public static double GetValue(this NativeRotation nativeRotation)
        {
            // An undefined enum value yields zero degrees rather than an exception, unlike the
            // proto and entity mappings.
            return nativeRotation switch
            {
                NativeRotation.RotateStandard => ZERO_DEGREES,
                NativeRotation.Rotate90 => NINETY_DEGREES,
                NativeRotation.Rotate180 => ONE_HUNDRED_EIGHTY_DEGREES,
                NativeRotation.Rotate270 => TWO_HUNDRED_SEVENTY_DEGREES,
                _ => ZERO_DEGREES,
            };
        }

        public static NativeRotation GetNativeRotation(this float rotation)
        {
            // Widening to double reuses the exact-match table below; 90f widens to exactly 90.0
            // and maps to Rotate90.
            return ((double)rotation).GetNativeRotation();
        }

        public static NativeRotation GetNativeRotation(this double rotation)
        {
            // Matching is exact: 89.9, -90 or 450 are not recognized and all give RotateStandard,
            // so callers must pass normalized quarter turns, while 270.0 gives Rotate270.
            return rotation switch
            {
                0 => NativeRotation.RotateStandard,
                NINETY_DEGREES => NativeRotation.Rotate90,
                ONE_HUNDRED_EIGHTY_DEGREES => NativeRotation.Rotate180,
                TWO_HUNDRED_SEVENTY_DEGREES => NativeRotation.Rotate270,
                _ => NativeRotation.RotateStandard
            };
        }

        #region Proto Mapping
        /// <summary>
        /// A value outside the four defined rotations, such as an integer cast to the enum, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static NativeRotationEntity ToProtoNativeRotationType(this NativeRotation source) => source switch
        {
            NativeRotation.RotateStandard => NativeRotationEntity.Rot0,
            NativeRotation.Rotate90 => NativeRotationEntity.Rot90,
            NativeRotation.Rotate180 => NativeRotationEntity.Rot180,
            NativeRotation.Rotate270 => NativeRotationEntity.Rot270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

        /// <summary>
        /// Inverse of ToProtoNativeRotationType, so any of the four rotations survives a round trip
        /// unchanged.
        /// </summary>
        public static NativeRotation ToNativeRotation(this NativeRotationEntity source) => source switch
        {
            NativeRotationEntity.Rot0 => NativeRotation.RotateStandard,
            NativeRotationEntity.Rot90 => NativeRotation.Rotate90,
            NativeRotationEntity.Rot180 => NativeRotation.Rotate180,
            NativeRotationEntity.Rot270 => NativeRotation.Rotate270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

        #endregion

        #region Entity Mapping
        /// <summary>
        /// Same four-way table as the proto mapping but targeting the entity enum; adding a
        /// rotation means updating all four mapping methods and both degree conversions.
        /// </summary>
        public static NativeRotationEntityType ToEntityNativeRotationType(this NativeRotation source) => source switch
        {
            NativeRotation.RotateStandard => NativeRotationEntityType.Rot0,
            NativeRotation.Rotate90 => NativeRotationEntityType.Rot90,
            NativeRotation.Rotate180 => NativeRotationEntityType.Rot180,
            NativeRotation.Rotate270 => NativeRotationEntityType.Rot270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

        public static NativeRotation ToNativeRotation(this NativeRotationEntityType source) => source switch
        {
            NativeRotationEntityType.Rot0 => NativeRotation.RotateStandard,
            NativeRotationEntityType.Rot90 => NativeRotation.Rotate90,
            NativeRotationEntityType.Rot180 => NativeRotation.Rotate180,
            NativeRotationEntityType.Rot270 => NativeRotation.Rotate270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
        #endregion
    }
}
