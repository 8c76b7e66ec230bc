using Pro.Common.SourceGenerator.Attributes;

namespace ProPresenter.DO.OutputConfiguration;

// The stored render format names match HdrFormats apart from case; the stored formats without an
// HDR meaning (None, Bgra8) read back as Sdr.
[MapEnum(typeof(HdrFormats), typeof(Pro.SerializationInterop.RVProtoData.OutputDisplay.Types.RenderFormat),
	SourceToDestinationMethodName = "Serialize", DestinationToSourceMethodName = "Deserialize",
	SourceDefaultValue = nameof(HdrFormats.Sdr))]
public static partial class HdrFormatsExtensions
{
}
