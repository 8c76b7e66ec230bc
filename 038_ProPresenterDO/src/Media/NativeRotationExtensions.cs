/*
 * Converts between NativeRotation, degree values, and the serialized and entity NativeRotationType
 * enums. The degree helpers never throw and fall back to the standard rotation for anything they
 * do not recognize. The four enum conversions instead throw ArgumentOutOfRangeException for an
 * unlisted value.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using NativeRotationType = Pro.Entity.IMedia.Types.IDrawingProperties.Types.NativeRotationType;
using ProtoNativeRotationType = Pro.SerializationInterop.RVProtoData.Media.Types.DrawingProperties.Types.NativeRotationType;

namespace ProPresenter.DO.Media;

/// <summary>
/// The attributes pair NativeRotation with each of the two NativeRotationType enums and name the
/// conversion method below for each direction.
/// </summary>
[MapEnum(typeof(NativeRotation), typeof(ProtoNativeRotationType), SourceToDestinationMethodName = nameof(NativeRotationExtensions.ToProtoNativeRotationType), DestinationToSourceMethodName = nameof(NativeRotationExtensions.ToNativeRotation))]
[MapEnum(typeof(NativeRotation), typeof(NativeRotationType), SourceToDestinationMethodName = nameof(NativeRotationExtensions.ToEntityNativeRotationType), DestinationToSourceMethodName = nameof(NativeRotationExtensions.ToNativeRotation))]
public static class NativeRotationExtensions
{
    private const double ZERO_DEGREES = 0.0;
    private const double NINETY_DEGREES = 90.0;
    private const double ONE_HUNDRED_EIGHTY_DEGREES = 180.0;
    private const double TWO_HUNDRED_SEVENTY_DEGREES = 270.0;

    /// <summary>
    /// Any value outside the four known rotations gives 0 degrees.
    /// </summary>
    public static double GetValue(this NativeRotation nativeRotation) =>
        nativeRotation switch
        {
            NativeRotation.RotateStandard => ZERO_DEGREES,
            NativeRotation.Rotate90 => NINETY_DEGREES,
            NativeRotation.Rotate180 => ONE_HUNDRED_EIGHTY_DEGREES,
            NativeRotation.Rotate270 => TWO_HUNDRED_SEVENTY_DEGREES,
            _ => ZERO_DEGREES
        };

    /// <summary>
    /// Widening a float to double is exact, so 90f still matches the 90-degree constant.
    /// </summary>
    public static NativeRotation GetNativeRotation(this float rotation) =>
        ((double)rotation).GetNativeRotation();

    /// <summary>
    /// Matching is exact, so 90.0 gives Rotate90 but 89.9, -90 or 450 all give RotateStandard.
    /// </summary>
    public static NativeRotation GetNativeRotation(this double rotation) =>
        rotation switch
        {
            ZERO_DEGREES => NativeRotation.RotateStandard,
            NINETY_DEGREES => NativeRotation.Rotate90,
            ONE_HUNDRED_EIGHTY_DEGREES => NativeRotation.Rotate180,
            TWO_HUNDRED_SEVENTY_DEGREES => NativeRotation.Rotate270,
            _ => NativeRotation.RotateStandard
        };

    /// <summary>
    /// Throws rather than falling back as GetValue does, so a new NativeRotation member has to be
    /// added to each of these switches.
    /// </summary>
    public static ProtoNativeRotationType ToProtoNativeRotationType(this NativeRotation source) =>
        source switch
        {
            NativeRotation.RotateStandard => ProtoNativeRotationType.Standard,
            NativeRotation.Rotate90 => ProtoNativeRotationType.Rotation90,
            NativeRotation.Rotate180 => ProtoNativeRotationType.Rotation180,
            NativeRotation.Rotate270 => ProtoNativeRotationType.Rotation270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

    public static NativeRotation ToNativeRotation(this ProtoNativeRotationType source) =>
        source switch
        {
            ProtoNativeRotationType.Standard => NativeRotation.RotateStandard,
            ProtoNativeRotationType.Rotation90 => NativeRotation.Rotate90,
            ProtoNativeRotationType.Rotation180 => NativeRotation.Rotate180,
            ProtoNativeRotationType.Rotation270 => NativeRotation.Rotate270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

    public static NativeRotationType ToEntityNativeRotationType(this NativeRotation source) =>
        source switch
        {
            NativeRotation.RotateStandard => NativeRotationType.RotateStandard,
            NativeRotation.Rotate90 => NativeRotationType.Rotate90,
            NativeRotation.Rotate180 => NativeRotationType.Rotate180,
            NativeRotation.Rotate270 => NativeRotationType.Rotate270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };

    /// <summary>
    /// Entity values map one to one onto NativeRotation, matching the serialized conversion above.
    /// </summary>
    public static NativeRotation ToNativeRotation(this NativeRotationType source) =>
        source switch
        {
            NativeRotationType.RotateStandard => NativeRotation.RotateStandard,
            NativeRotationType.Rotate90 => NativeRotation.Rotate90,
            NativeRotationType.Rotate180 => NativeRotation.Rotate180,
            NativeRotationType.Rotate270 => NativeRotation.Rotate270,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
}
