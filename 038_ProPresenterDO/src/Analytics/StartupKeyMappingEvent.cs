/*
 * Records key-mapping totals as an analytics event: Publish wraps six ints in the record and
 * passes it to EventPublisher, and Serialize copies them name for name into a KeyMapping message,
 * set as the event's StartupKeyMapping entry.
 */
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using Google.Protobuf;

namespace ProPresenter.DO.Analytics;

public record StartupKeyMappingEvent(
	int TotalMapped,
	int ClearGroups,
	int Groups,
	int Macros,
	int Props,
	int Menus) : IAnalyticEvent
{
	/// <summary>
	/// Arguments map by position and all are ints, so both parameter lists must stay in the same
	/// order.
	/// </summary>
	public static void Publish(
		int totalMapped,
		int clearGroups,
		int groups,
		int macros,
		int props,
		int menus)
		=> EventPublisher.Publish(new StartupKeyMappingEvent(
			totalMapped,
			clearGroups,
			groups,
			macros,
			props,
			menus)
	);

	public IMessage Serialize()
	{
		return ProtoEventExtensions.Build(e => e.StartupKeyMapping = new KeyMapping
		{
			TotalMapped = this.TotalMapped,
			ClearGroups = this.ClearGroups,
			Groups = this.Groups,
			Macros = this.Macros,
			Props = this.Props,
			Menus = this.Menus,
		});
	}
}
