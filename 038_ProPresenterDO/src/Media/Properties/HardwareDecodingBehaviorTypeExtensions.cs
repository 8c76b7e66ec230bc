/*
 * Converts hardware decoding behavior in both directions between the domain enum, the serialized
 * VideoProperties HardwareDecodingType and the entity IVideoProperties HardwareDecodingType. None
 * of these methods throws: every value they do not match maps to Automatic on either side, which
 * agrees with the Automatic defaults given in both MapEnum attributes. Domain Disabled pairs with
 * DecodingDisabled in the serialized enum but with Disabled in the entity enum.
 */
namespace ProPresenter.DO.Media.Properties;

using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using static Pro.SerializationInterop.RVProtoData.Media.Types;
using ProtoVideoProperties = Pro.SerializationInterop.RVProtoData.Media.Types.VideoProperties;

/// <summary>
/// Extensions for <see cref="HardwareDecodingBehaviorType"/>.
/// </summary>
[MapEnum(typeof(HardwareDecodingBehaviorType), typeof(ProtoVideoProperties.Types.HardwareDecodingType), SourceToDestinationMethodName = "ToProtoVideoHardwareDecodingBehavior",
    DestinationToSourceMethodName = "ToHardwareDecodingBehavior", DestinationDefaultValue = "Automatic", SourceDefaultValue = "Automatic")]
[MapEnum(typeof(HardwareDecodingBehaviorType), typeof(IMedia.Types.IVideoProperties.Types.HardwareDecodingType), SourceToDestinationMethodName = "ToEntityVideoHardwareDecodingBehavior",
    DestinationToSourceMethodName = "ToHardwareDecodingBehavior", DestinationDefaultValue = "Automatic", SourceDefaultValue = "Automatic")]
public static partial class HardwareDecodingBehaviorTypeExtensions
{
    /// <summary>
    /// Writing the serialized form: Disabled becomes DecodingDisabled, which is the only arm whose
    /// member name changes.
    /// </summary>
    public static ProtoVideoProperties.Types.HardwareDecodingType ToProtoVideoHardwareDecodingBehavior(this HardwareDecodingBehaviorType source)
    {
        // The discard arm means a cast value such as (HardwareDecodingBehaviorType)5 is written as
        // Automatic instead of failing.
        return source switch
        {
            HardwareDecodingBehaviorType.Automatic => ProtoVideoProperties.Types.HardwareDecodingType.Automatic,
            HardwareDecodingBehaviorType.Disabled => ProtoVideoProperties.Types.HardwareDecodingType.DecodingDisabled,
            _ => ProtoVideoProperties.Types.HardwareDecodingType.Automatic,
        };
    }

    /// <summary>
    /// Reading serialized data: a stored number with no named member here reads as Automatic, so
    /// saving it again writes Automatic and the original number is not kept.
    /// </summary>
    public static HardwareDecodingBehaviorType ToHardwareDecodingBehavior(this ProtoVideoProperties.Types.HardwareDecodingType source)
    {
        return source switch
        {
            ProtoVideoProperties.Types.HardwareDecodingType.Automatic => HardwareDecodingBehaviorType.Automatic,
            ProtoVideoProperties.Types.HardwareDecodingType.DecodingDisabled => HardwareDecodingBehaviorType.Disabled,
            _ => HardwareDecodingBehaviorType.Automatic,
        };
    }

    /// <summary>
    /// Disabled maps to the entity's Disabled, and anything else becomes Automatic.
    /// </summary>
    public static IMedia.Types.IVideoProperties.Types.HardwareDecodingType ToEntityVideoHardwareDecodingBehavior(this HardwareDecodingBehaviorType source)
    {
        // For example, Disabled yields the entity's Disabled, whereas
        // ToProtoVideoHardwareDecodingBehavior yields DecodingDisabled for the same input.
        return source switch
        {
            HardwareDecodingBehaviorType.Automatic => IMedia.Types.IVideoProperties.Types.HardwareDecodingType.Automatic,
            HardwareDecodingBehaviorType.Disabled => IMedia.Types.IVideoProperties.Types.HardwareDecodingType.Disabled,
            _ => IMedia.Types.IVideoProperties.Types.HardwareDecodingType.Automatic,
        };
    }

    /// <summary>
    /// Any stored value other than Disabled reads as Automatic, so a round trip can turn an
    /// unknown value into Automatic.
    /// </summary>
    public static HardwareDecodingBehaviorType ToHardwareDecodingBehavior(this IMedia.Types.IVideoProperties.Types.HardwareDecodingType source)
    {
        return source switch
        {
            IMedia.Types.IVideoProperties.Types.HardwareDecodingType.Automatic => HardwareDecodingBehaviorType.Automatic,
            IMedia.Types.IVideoProperties.Types.HardwareDecodingType.Disabled => HardwareDecodingBehaviorType.Disabled,
            _ => HardwareDecodingBehaviorType.Automatic,
        };
    }
}
