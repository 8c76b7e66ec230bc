using SerializationInterop = Pro.SerializationInterop;

namespace ProPresenter.DO.OutputConfiguration {
    [Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(HdrFormats),
        typeof(SerializationInterop.RVProtoData.OutputDisplay.Types.RenderFormat),
        SourceToDestinationMethodName = nameof(Serialize),
        DestinationDefaultValue = nameof(SerializationInterop.RVProtoData.OutputDisplay.Types.RenderFormat.Sdr),
        UnmatchedSourceNames = new[] { nameof(HdrFormats.Rec2100HLG), nameof(HdrFormats.Rec2100PQ) },
        DestinationToSourceMethodName = nameof(Deserialize),
        SourceDefaultValue = nameof(HdrFormats.Sdr),
        UnmatchedDestinationNames = new[] { nameof(SerializationInterop.RVProtoData.OutputDisplay.Types.RenderFormat.Rec2100Hlg), nameof(SerializationInterop.RVProtoData.OutputDisplay.Types.RenderFormat.Rec2100Pq) })]
    public static partial class HdrFormatsExtensions { }

    [Pro.Common.SourceGenerator.Attributes.MapEnum(typeof(HdrFormats),
        typeof(Pro.Entity.IOutputDisplay.Types.RenderFormat),
        SourceDefaultValue = nameof(HdrFormats.Sdr),
        DestinationDefaultValue = nameof(Pro.Entity.IOutputDisplay.Types.RenderFormat.Sdr),
        UnmatchedSourceNames = new[] { nameof(HdrFormats.Rec2100HLG), nameof(HdrFormats.Rec2100PQ) },
        SourceToDestinationMethodName = nameof(ToEntityRenderFormat),
        UnmatchedDestinationNames = new[] { nameof(Pro.Entity.IOutputDisplay.Types.RenderFormat.Rec2100Hlg), nameof(Pro.Entity.IOutputDisplay.Types.RenderFormat.Rec2100Pq) },
        DestinationToSourceMethodName = nameof(ToHdrFormats))]
    public static partial class HdrFormatsExtensions { }
}
