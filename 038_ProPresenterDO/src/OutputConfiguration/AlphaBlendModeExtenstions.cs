/*
 * Converts alpha blend modes between the app's AlphaBlendMode, the proto screen model and the
 * entity screen model. The MapEnum attributes declare the outbound ToProto and ToEntity
 * conversions, which send unmatched values to Unknown and leave None and Disabled unpaired. The
 * hand-written ToAlphaBlendMode overloads cover the inbound direction: they turn Disabled into
 * None and fall back to an older Blackmagic enabled flag when no explicit mode is set.
 */
using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.OutputConfiguration;

[MapEnum(typeof(AlphaBlendMode), typeof(Pro.SerializationInterop.RVProtoData.Screen.Types.AlphaSettings.Types.Mode),
    SourceToDestinationMethodName = nameof(ToProto),
    DestinationDefaultValue = nameof(Pro.SerializationInterop.RVProtoData.Screen.Types.AlphaSettings.Types.Mode.Unknown),
    UnmatchedSourceNames = new []{nameof(AlphaBlendMode.None)},
    UnmatchedDestinationNames = new []{nameof(Pro.SerializationInterop.RVProtoData.Screen.Types.AlphaSettings.Types.Mode.Disabled)})]
[MapEnum(typeof(AlphaBlendMode), typeof(Pro.Entity.IScreen.Types.IAlphaSettings.Types.Mode),
    SourceToDestinationMethodName = nameof(ToEntity),
    DestinationDefaultValue = nameof(Pro.Entity.IScreen.Types.IAlphaSettings.Types.Mode.Unknown),
    UnmatchedSourceNames = new []{nameof(AlphaBlendMode.None)},
    UnmatchedDestinationNames = new []{nameof(Pro.Entity.IScreen.Types.IAlphaSettings.Types.Mode.Disabled)})]
public static partial class AlphaBlendModeExtenstions
{
    // Any mode other than None counts as enabled, so Premultiplied and Straight both give true.
    public static bool ToEnabled(this AlphaBlendMode alphaBlendMode) => alphaBlendMode != AlphaBlendMode.None;
    
    public static AlphaBlendMode ToAlphaBlendMode(this Pro.SerializationInterop.RVProtoData.Screen screenProto)
    {
        // A null AlphaSettings makes the switch value null, which lands in the default branch.
        switch (screenProto.AlphaSettings?.Mode)
        {
            case Pro.SerializationInterop.RVProtoData.Screen.Types.AlphaSettings.Types.Mode.Disabled:
                return AlphaBlendMode.None;
            case Pro.SerializationInterop.RVProtoData.Screen.Types.AlphaSettings.Types.Mode.Premultiplied:
                return AlphaBlendMode.Premultiplied;
            case Pro.SerializationInterop.RVProtoData.Screen.Types.AlphaSettings.Types.Mode.Straight:
                return AlphaBlendMode.Straight;
            // Also reached for Unknown; with no OutputDisplay or Blackmagic section the flag reads
            // as false and the result is None.
            default:
                // Fall back to the deprecated Blackmagic setting
                return screenProto.OutputDisplay?.Blackmagic?.Enabled ?? false
                    ? AlphaBlendMode.Premultiplied
                    : AlphaBlendMode.None;
        }
    }
    
    public static AlphaBlendMode ToAlphaBlendMode(this Pro.Entity.IScreen screen)
    {
        switch (screen.AlphaSettings.Value.Mode.Value)
        {
            case Pro.Entity.IScreen.Types.IAlphaSettings.Types.Mode.Disabled:
                return AlphaBlendMode.None;
            case Pro.Entity.IScreen.Types.IAlphaSettings.Types.Mode.Premultiplied:
                return AlphaBlendMode.Premultiplied;
            case Pro.Entity.IScreen.Types.IAlphaSettings.Types.Mode.Straight:
                return AlphaBlendMode.Straight;
            // When HardwareOptions is not the Blackmagic type the cast yields null, so the result
            // is None; an enabled Blackmagic option gives Premultiplied.
            default:
                // Fall back to the deprecated Blackmagic setting
                return (screen.OutputDisplay.Value?.HardwareOptions.Value as Pro.Entity.IOutputDisplay.Types.IHardwareOptions.IBlackmagic)?.Value.Enabled.Value ?? false
                    ? AlphaBlendMode.Premultiplied
                    : AlphaBlendMode.None;
        }
    }
}
