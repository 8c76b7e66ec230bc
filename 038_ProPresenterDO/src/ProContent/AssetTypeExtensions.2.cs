/*
 * Converts asset-type values between three enums: the consumer download enum, the protobuf
 * download-details enum and the download model enum. Each of the six extension methods is one
 * direction of a pair and matches members by name in a switch expression, so the enums' numeric
 * values need not agree. Any value outside the seven shared names throws
 * ArgumentOutOfRangeException instead of falling back to a default.
 */
using System;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using ConsumerAssetType = ProPresenter.DO.ProContent.Consumer.Model.Download.AssetType;
using ConsumerModelAssetType = ProPresenter.DO.ProContent.Model.Download.ProContentDownloadAssetType;
using ProtoAssetType = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ProContentDownloadDetails.Types.AssetType;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// The three MapEnum attributes list the same pairings and method names as the methods below; the
/// proto side excludes the name Unspecified, which none of the switches maps either.
/// </summary>
[Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(ConsumerAssetType), typeof(ProtoAssetType), SourceToDestinationMethodName = "ToProtoAssetType", DestinationToSourceMethodName = "ToAssetType", ExcludeDestinationNames = new[] { "Unspecified" })]
[Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(ConsumerAssetType), typeof(ConsumerModelAssetType), SourceToDestinationMethodName = "ToDownloadAssetType", DestinationToSourceMethodName = "ToAssetType")]
[Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(ProtoAssetType), typeof(ConsumerModelAssetType), SourceToDestinationMethodName = "ToDownloadAssetType", DestinationToSourceMethodName = "ToProtoAssetType", ExcludeSourceNames = new[] { "Unspecified" })]
public static class AssetTypeExtensions
{
    // Maps by name, so ConsumerAssetType.Sticker becomes ProtoAssetType.Sticker; an unlisted
    // value, such as an arbitrary number cast to the enum or a member added later, reaches the
    // discard arm and throws.
    public static ProtoAssetType ToProtoAssetType(this ConsumerAssetType source) => source switch
    {
        ConsumerAssetType.Loop => ProtoAssetType.Loop,
        ConsumerAssetType.Countdown => ProtoAssetType.Countdown,
        ConsumerAssetType.Image => ProtoAssetType.Image,
        ConsumerAssetType.MotionTitle => ProtoAssetType.MotionTitle,
        ConsumerAssetType.Pack => ProtoAssetType.Pack,
        ConsumerAssetType.Theme => ProtoAssetType.Theme,
        ConsumerAssetType.Sticker => ProtoAssetType.Sticker,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };

    // Inverse of ToProtoAssetType, so a listed consumer value comes back unchanged after a round
    // trip; a proto value outside the seven names, including Unspecified, throws.
    public static ConsumerAssetType ToAssetType(this ProtoAssetType source) => source switch
    {
        ProtoAssetType.Loop => ConsumerAssetType.Loop,
        ProtoAssetType.Countdown => ConsumerAssetType.Countdown,
        ProtoAssetType.Image => ConsumerAssetType.Image,
        ProtoAssetType.MotionTitle => ConsumerAssetType.MotionTitle,
        ProtoAssetType.Pack => ConsumerAssetType.Pack,
        ProtoAssetType.Theme => ConsumerAssetType.Theme,
        ProtoAssetType.Sticker => ConsumerAssetType.Sticker,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };
    
    
    // Shares its name with the proto overload below, and the compiler picks one by the receiver's
    // enum type, so both must be kept in step when a member is added.
    public static ConsumerModelAssetType ToDownloadAssetType(this ConsumerAssetType source) => source switch
    {
        ConsumerAssetType.Loop => ConsumerModelAssetType.Loop,
        ConsumerAssetType.Countdown => ConsumerModelAssetType.Countdown,
        ConsumerAssetType.Image => ConsumerModelAssetType.Image,
        ConsumerAssetType.MotionTitle => ConsumerModelAssetType.MotionTitle,
        ConsumerAssetType.Pack => ConsumerModelAssetType.Pack,
        ConsumerAssetType.Theme => ConsumerModelAssetType.Theme,
        ConsumerAssetType.Sticker => ConsumerModelAssetType.Sticker,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };

    public static ConsumerAssetType ToAssetType(this ConsumerModelAssetType source) => source switch
    {
        ConsumerModelAssetType.Loop => ConsumerAssetType.Loop,
        ConsumerModelAssetType.Countdown => ConsumerAssetType.Countdown,
        ConsumerModelAssetType.Image => ConsumerAssetType.Image,
        ConsumerModelAssetType.MotionTitle => ConsumerAssetType.MotionTitle,
        ConsumerModelAssetType.Pack => ConsumerAssetType.Pack,
        ConsumerModelAssetType.Theme => ConsumerAssetType.Theme,
        ConsumerModelAssetType.Sticker => ConsumerAssetType.Sticker,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };

    public static ConsumerModelAssetType ToDownloadAssetType(this ProtoAssetType source) => source switch
    {
        ProtoAssetType.Loop => ConsumerModelAssetType.Loop,
        ProtoAssetType.Countdown => ConsumerModelAssetType.Countdown,
        ProtoAssetType.Image => ConsumerModelAssetType.Image,
        ProtoAssetType.MotionTitle => ConsumerModelAssetType.MotionTitle,
        ProtoAssetType.Pack => ConsumerModelAssetType.Pack,
        ProtoAssetType.Theme => ConsumerModelAssetType.Theme,
        ProtoAssetType.Sticker => ConsumerModelAssetType.Sticker,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };
    
    // Inverse of the proto-to-model mapping; it never produces the proto enum's Unspecified, and
    // an unlisted model value throws.
    public static ProtoAssetType ToProtoAssetType(this ConsumerModelAssetType source) => source switch
    {
        ConsumerModelAssetType.Loop => ProtoAssetType.Loop,
        ConsumerModelAssetType.Countdown => ProtoAssetType.Countdown,
        ConsumerModelAssetType.Image => ProtoAssetType.Image,
        ConsumerModelAssetType.MotionTitle => ProtoAssetType.MotionTitle,
        ConsumerModelAssetType.Pack => ProtoAssetType.Pack,
        ConsumerModelAssetType.Theme => ProtoAssetType.Theme,
        ConsumerModelAssetType.Sticker => ProtoAssetType.Sticker,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };
}
