/*
 * Converts test-pattern display locations both ways between the domain DisplayLocation enum and
 * the protobuf TestPatternState DisplayLocation enum, matching members by name so the two methods
 * undo each other for the four named values.
 */
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern.State;

public static class DisplayLocationExtensions
{
	/// <summary>
	/// Any value outside the four named members, such as an arbitrary integer cast to the enum,
	/// falls back to AllScreens rather than throwing.
	/// </summary>
	public static RVProtoData.TestPatternState.Types.DisplayLocation ToProtoDisplayLocation(this DisplayLocation displayLocation)
		=> displayLocation switch
		{
			DisplayLocation.AllScreens => RVProtoData.TestPatternState.Types.DisplayLocation.AllScreens,
			DisplayLocation.AudienceScreens => RVProtoData.TestPatternState.Types.DisplayLocation.AudienceScreens,
			DisplayLocation.StageScreens => RVProtoData.TestPatternState.Types.DisplayLocation.StageScreens,
			DisplayLocation.SpecificScreen => RVProtoData.TestPatternState.Types.DisplayLocation.SpecificScreen,
			_ => RVProtoData.TestPatternState.Types.DisplayLocation.AllScreens,
		};

	/// <summary>
	/// Unrecognized wire values also become AllScreens, so such a value is not preserved through a
	/// round trip.
	/// </summary>
	public static DisplayLocation ToDisplayLocation(this RVProtoData.TestPatternState.Types.DisplayLocation protoDsplayLocation)
		=> protoDsplayLocation switch
		{
			RVProtoData.TestPatternState.Types.DisplayLocation.AllScreens => DisplayLocation.AllScreens,
			RVProtoData.TestPatternState.Types.DisplayLocation.AudienceScreens => DisplayLocation.AudienceScreens,
			RVProtoData.TestPatternState.Types.DisplayLocation.StageScreens => DisplayLocation.StageScreens,
			RVProtoData.TestPatternState.Types.DisplayLocation.SpecificScreen => DisplayLocation.SpecificScreen,
			_ => DisplayLocation.AllScreens,
		};
}
