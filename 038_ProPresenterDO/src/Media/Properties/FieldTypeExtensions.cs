/*
 * Converts video field order among three enums in both directions: the domain FieldType, the
 * serialized VideoProperties FieldType and the entity IVideoProperties FieldType, with the domain
 * type sitting between the other two. Each method is a switch that matches Unknown, Progressive,
 * InterlacedUpperFirst and InterlacedLowerFirst by name. Any other numeric value throws
 * ArgumentOutOfRangeException instead of falling back to a default. The two MapEnum attributes
 * name these same method pairs, and the two ToFieldType overloads differ only by parameter type.
 */
namespace ProPresenter.DO.Media.Properties;

using System;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using static Pro.SerializationInterop.RVProtoData.Media.Types;

/// <summary>
/// Extensions for <see cref="FieldType"/>.
/// </summary>
[MapEnum(typeof(FieldType), typeof(Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType), SourceToDestinationMethodName = "ToProtoVideoFieldType",
    DestinationToSourceMethodName = "ToFieldType")]
[MapEnum(typeof(FieldType), typeof(IMedia.Types.IVideoProperties.Types.FieldType), SourceToDestinationMethodName = "ToEntityVideoFieldType",
    DestinationToSourceMethodName = "ToFieldType")]
public static partial class FieldTypeExtensions
{
    /// <summary>
    /// Used when writing the serialized form. A member added to FieldType without an arm here makes
    /// serialization of that value throw.
    /// </summary>
    public static Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType ToProtoVideoFieldType(this FieldType source)
    {
        // For example, (FieldType)7 matches no arm and throws, with the parameter name "source"
        // and the value 7 in the exception.
        return source switch
        {
            FieldType.Unknown => Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Unknown,
            FieldType.Progressive => Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Progressive,
            FieldType.InterlacedUpperFirst => Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedUpperFirst,
            FieldType.InterlacedLowerFirst => Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedLowerFirst,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
        };
    }

    /// <summary>
    /// Read direction for serialized data: a numeric value this switch does not list, such as one
    /// stored as 9, throws rather than becoming Unknown, so the caller must handle the exception.
    /// </summary>
    public static FieldType ToFieldType(this Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType source)
    {
        return source switch
        {
            Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Unknown => FieldType.Unknown,
            Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.Progressive => FieldType.Progressive,
            Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedUpperFirst => FieldType.InterlacedUpperFirst,
            Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties.Types.FieldType.InterlacedLowerFirst => FieldType.InterlacedLowerFirst,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
        };
    }

    /// <summary>
    /// Mirrors ToProtoVideoFieldType toward the entity enum, with the same four arms and the same
    /// throwing default.
    /// </summary>
    public static IMedia.Types.IVideoProperties.Types.FieldType ToEntityVideoFieldType(this FieldType source)
    {
        return source switch
        {
            FieldType.Unknown => IMedia.Types.IVideoProperties.Types.FieldType.Unknown,
            FieldType.Progressive => IMedia.Types.IVideoProperties.Types.FieldType.Progressive,
            FieldType.InterlacedUpperFirst => IMedia.Types.IVideoProperties.Types.FieldType.InterlacedUpperFirst,
            FieldType.InterlacedLowerFirst => IMedia.Types.IVideoProperties.Types.FieldType.InterlacedLowerFirst,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
        };
    }

    /// <summary>
    /// Resolved by argument type alongside the other ToFieldType overload. An entity value outside
    /// the four names throws here too.
    /// </summary>
    public static FieldType ToFieldType(this IMedia.Types.IVideoProperties.Types.FieldType source)
    {
        return source switch
        {
            IMedia.Types.IVideoProperties.Types.FieldType.Unknown => FieldType.Unknown,
            IMedia.Types.IVideoProperties.Types.FieldType.Progressive => FieldType.Progressive,
            IMedia.Types.IVideoProperties.Types.FieldType.InterlacedUpperFirst => FieldType.InterlacedUpperFirst,
            IMedia.Types.IVideoProperties.Types.FieldType.InterlacedLowerFirst => FieldType.InterlacedLowerFirst,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
        };
    }
}
