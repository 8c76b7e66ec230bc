/*
 * Converts a Pro Content asset kind between three enums: the consumer AssetType, the proto
 * ProContentDownloadDetails AssetType, and ProContentDownloadAssetType. Each of the three pairs
 * gets a conversion method in each direction, written as extension methods. Overloads that share a
 * name are told apart by the receiver's enum type. Each method is a plain switch over the same
 * seven kinds. The only name that differs is the consumer and download Loop, which is LoopingVideo
 * in the proto enum.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using ProDataAssetType = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.ProContentDownloadDetails.Types.AssetType;
using ProPresenter.DO.ProContent.Model.Download;
using ProConsumerAssetType = ProPresenter.DO.ProContent.Consumer.Model.Download.AssetType;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// The three MapEnum attributes record each enum pair and the method names used below. The exclude
/// lists leave the proto Unspecified member out of the pairing, and no switch below has an arm for
/// it.
/// </summary>
[MapEnum(
    typeof(AssetType),
    typeof(ProDataAssetType),
    SourceToDestinationMethodName = "ToProtoAssetType",
    DestinationToSourceMethodName = "ToAssetType",
    ExcludeDestinationNames = new[] { "Unspecified" }
)]
[MapEnum(
    typeof(AssetType),
    typeof(ProContentDownloadAssetType),
    SourceToDestinationMethodName = "ToDownloadAssetType",
    DestinationToSourceMethodName = "ToAssetType"
)]
[MapEnum(
    typeof(ProDataAssetType),
    typeof(ProContentDownloadAssetType),
    SourceToDestinationMethodName = "ToDownloadAssetType",
    DestinationToSourceMethodName = "ToProtoAssetType",
    ExcludeSourceNames = new[] { "Unspecified" }
)]
public static class AssetTypeExtensions
{
    // Consumer to proto: Loop becomes LoopingVideo, and every other kind maps to the proto member
    // of the same name.
    public static ProDataAssetType ToProtoAssetType(this AssetType source)
    {
        // A value outside the seven arms, such as an integer cast to the enum that no member
        // defines, reaches the discard arm. It then throws ArgumentOutOfRangeException, which
        // carries the offending value.
        return source switch
        {
            ProConsumerAssetType.Loop => ProDataAssetType.LoopingVideo,
            ProConsumerAssetType.Countdown => ProDataAssetType.Countdown,
            ProConsumerAssetType.Image => ProDataAssetType.Image,
            ProConsumerAssetType.MotionTitle => ProDataAssetType.MotionTitle,
            ProConsumerAssetType.Pack => ProDataAssetType.Pack,
            ProConsumerAssetType.Theme => ProDataAssetType.Theme,
            ProConsumerAssetType.Sticker => ProDataAssetType.Sticker,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
    // Inverse of the consumer-to-proto ToProtoAssetType, so Loop goes to LoopingVideo and back to
    // Loop. Proto Unspecified has no arm here and throws, so proto data carrying it must be
    // handled before this call.
    public static AssetType ToAssetType(this ProDataAssetType source)
    {
        return source switch
        {
            ProDataAssetType.LoopingVideo => ProConsumerAssetType.Loop,
            ProDataAssetType.Countdown => ProConsumerAssetType.Countdown,
            ProDataAssetType.Image => ProConsumerAssetType.Image,
            ProDataAssetType.MotionTitle => ProConsumerAssetType.MotionTitle,
            ProDataAssetType.Pack => ProConsumerAssetType.Pack,
            ProDataAssetType.Theme => ProConsumerAssetType.Theme,
            ProDataAssetType.Sticker => ProConsumerAssetType.Sticker,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
    // Consumer to download: all seven members share names, so each maps to its namesake, including
    // Loop to Loop.
    public static ProContentDownloadAssetType ToDownloadAssetType(this AssetType source)
    {
        return source switch
        {
            ProConsumerAssetType.Loop => ProContentDownloadAssetType.Loop,
            ProConsumerAssetType.Countdown => ProContentDownloadAssetType.Countdown,
            ProConsumerAssetType.Image => ProContentDownloadAssetType.Image,
            ProConsumerAssetType.MotionTitle => ProContentDownloadAssetType.MotionTitle,
            ProConsumerAssetType.Pack => ProContentDownloadAssetType.Pack,
            ProConsumerAssetType.Theme => ProContentDownloadAssetType.Theme,
            ProConsumerAssetType.Sticker => ProContentDownloadAssetType.Sticker,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
    // Picked over the proto overload because the receiver is the download enum; each member maps
    // back to its consumer namesake.
    public static AssetType ToAssetType(this ProContentDownloadAssetType source)
    {
        return source switch
        {
            ProContentDownloadAssetType.Loop => ProConsumerAssetType.Loop,
            ProContentDownloadAssetType.Countdown => ProConsumerAssetType.Countdown,
            ProContentDownloadAssetType.Image => ProConsumerAssetType.Image,
            ProContentDownloadAssetType.MotionTitle => ProConsumerAssetType.MotionTitle,
            ProContentDownloadAssetType.Pack => ProConsumerAssetType.Pack,
            ProContentDownloadAssetType.Theme => ProConsumerAssetType.Theme,
            ProContentDownloadAssetType.Sticker => ProConsumerAssetType.Sticker,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
    // Proto to download: LoopingVideo becomes Loop. As with the proto-to-consumer ToAssetType,
    // Unspecified falls to the throwing discard arm.
    public static ProContentDownloadAssetType ToDownloadAssetType(this ProDataAssetType source)
    {
        return source switch
        {
            ProDataAssetType.LoopingVideo => ProContentDownloadAssetType.Loop,
            ProDataAssetType.Countdown => ProContentDownloadAssetType.Countdown,
            ProDataAssetType.Image => ProContentDownloadAssetType.Image,
            ProDataAssetType.MotionTitle => ProContentDownloadAssetType.MotionTitle,
            ProDataAssetType.Pack => ProContentDownloadAssetType.Pack,
            ProDataAssetType.Theme => ProContentDownloadAssetType.Theme,
            ProDataAssetType.Sticker => ProContentDownloadAssetType.Sticker,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
    // Download to proto: Loop becomes LoopingVideo. Converting via the consumer enum instead gives
    // the same result, e.g. Loop, then Loop, then LoopingVideo.
    public static ProDataAssetType ToProtoAssetType(this ProContentDownloadAssetType source)
    {
        return source switch
        {
            ProContentDownloadAssetType.Loop => ProDataAssetType.LoopingVideo,
            ProContentDownloadAssetType.Countdown => ProDataAssetType.Countdown,
            ProContentDownloadAssetType.Image => ProDataAssetType.Image,
            ProContentDownloadAssetType.MotionTitle => ProDataAssetType.MotionTitle,
            ProContentDownloadAssetType.Pack => ProDataAssetType.Pack,
            ProContentDownloadAssetType.Theme => ProDataAssetType.Theme,
            ProContentDownloadAssetType.Sticker => ProDataAssetType.Sticker,
            _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found")
        };
    }
}
