using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization;

namespace ProPresenter.DO.Timer;

// Clock formats are stored under the same names as FormatLength (None, Short, Medium, Long, Full).
[MapEnum(typeof(FormatLength), typeof(Pro.SerializationInterop.RVProtoData.Clock.Types.Format.Types.DateFormatterStyle),
	SourceToDestinationMethodName = "ToProtoFormatterStyle", DestinationToSourceMethodName = "ToFormatLength")]
[MapEnum(typeof(FormatLength), typeof(Pro.Entity.IClock.Types.IFormat.Types.DateFormatterStyle),
	SourceToDestinationMethodName = "ToEntityFormatterStyle", DestinationToSourceMethodName = "ToFormatLength")]
public static partial class TimerHelper
{
}
