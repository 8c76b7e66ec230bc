using System.ComponentModel;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.TestPattern.State;

/// <summary>
/// The live test pattern setup, covering what is shown, where, and with which logo.
/// </summary>
public interface ITestPatternState : INotifyPropertyChanged
{
    #region Properties

    /// <summary> Current test pattern definition selected. </summary>
    ITestPatternDefinition Pattern { get; set; }

    /// <summary> Whether the test pattern is shown or not. </summary>
    bool ShowPattern { get; set; }

    /// <summary> Whether to show on all screens, audience, stage, or a specific one. </summary>
    DisplayLocation DisplayLocation { get; set; }

    /// <summary> If "DisplayLocation" is set to <see cref="DisplayLocation.SpecificScreen"/>, which screen should show this pattern. </summary>
    Guid SpecificScreen { get; set; }

    /// <summary> Whether we should identify the screens on outputs or not. </summary>
    bool IdentifyScreens { get; set; }

    /// <summary> Whether we should display the ProPresenter or User logo. </summary>
    LogoType LogoType { get; set; }

    /// <summary> If <see cref="LogoType"/> is User, this is the file on disk that should be used as the logo. </summary>
    Pro.DO.Storage.RelativePath UserLogoLocation { get; set; }
    #endregion
    #region Events

    /// <summary> Fires when the selected pattern, enabled state, display type, or specific screen changes. </summary>
    event Action LiveDataUpdated;
    
    /// <summary> Fires when this state specific test pattern data changes (moving the color wheel). </summary>
    event Action DataModified;

    #endregion
    #region Methods

    /// <summary>
    /// One overload reads the live state and the other reads the per-document data, and each pairs
    /// with the matching Serialize method below.
    /// </summary>
    void Deserialize(Pro.SerializationInterop.RVProtoData.TestPatternState protoTestPatternState);
    void Deserialize(TestPatternDocument.Types.TestPatternStateData protoTestPatternStateData);

    Pro.SerializationInterop.RVProtoData.TestPatternState Serialize();
    TestPatternDocument.Types.TestPatternStateData SerializeData();

    #endregion
}

/// <summary>
/// Builds a state from its serialized proto form.
/// </summary>
public interface ITestPatternStateFactory
{
    ITestPatternState Create(Pro.SerializationInterop.RVProtoData.TestPatternState protoTestPatternState);
}

/// <summary>
/// The first three members carry localized titles for the UI, while SpecificScreen is used together
/// with ITestPatternState.SpecificScreen.
/// </summary>
public enum DisplayLocation
{
    [LocalizedString("TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title")]
    AllScreens,

    [LocalizedString("TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title")]
    AudienceScreens,

    [LocalizedString("TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title")]
    StageScreens,
    /// <summary>
    /// Only this value makes SpecificScreen take effect.
    /// </summary>
    SpecificScreen
}

/// <summary>
/// User requires UserLogoLocation to point at a logo file.
/// </summary>
public enum LogoType
{
    [LocalizedString("TEST_PATTERN_LOGO_NONE_title")]
    None,

    [LocalizedString("TEST_PATTERN_LOGO_PROPRESENTER_title")]
    Propresenter,

    [LocalizedString("TEST_PATTERN_LOGO_USER_title")]
    User
}
