/*
 * Describes the test pattern output state: which pattern, whether it shows, where it shows,
 * whether screens are identified and which logo appears. It raises two events, LiveDataUpdated and
 * DataModified. It converts to and from two protobuf forms, the TestPatternState message and the
 * document's TestPatternStateData, with one Deserialize overload for each. A factory builds a
 * state from the former.
 */
using System.ComponentModel;
using Pro.DO.Storage;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.TestPattern.State;

public enum DisplayLocation
{
	[LocalizedString("TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title")]
	AllScreens,
	[LocalizedString("TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title")]
	AudienceScreens,
	[LocalizedString("TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title")]
	StageScreens,
	/// <summary>
	/// Has no LocalizedString attribute, unlike the three members above it.
	/// </summary>
	SpecificScreen
}

public enum LogoType
{
	[LocalizedString("TEST_PATTERN_LOGO_NONE_title")]
	None,
	[LocalizedString("TEST_PATTERN_LOGO_PROPRESENTER_title")]
	Propresenter,
	[LocalizedString("TEST_PATTERN_LOGO_USER_title")]
	User
}

public interface ITestPatternState : INotifyPropertyChanged
{
	ITestPatternDefinition? Pattern { get; set; }
	bool ShowPattern { get; set; }

	DisplayLocation DisplayLocation { get; set; }
	Guid SpecificScreen { get; set; }
	bool IdentifyScreens { get; set; }

	LogoType LogoType { get; set; }
	RelativePath? UserLogoLocation { get; set; }

	event Action? LiveDataUpdated;
	event Action? DataModified;

	void Deserialize(Pro.SerializationInterop.RVProtoData.TestPatternState protoTestPatternState);
	void Deserialize(TestPatternDocument.Types.TestPatternStateData protoTestPatternStateData);
	Pro.SerializationInterop.RVProtoData.TestPatternState Serialize();
	TestPatternDocument.Types.TestPatternStateData SerializeData();
}

public interface ITestPatternStateFactory
{
	ITestPatternState Create(Pro.SerializationInterop.RVProtoData.TestPatternState protoTestPatternState);
}
