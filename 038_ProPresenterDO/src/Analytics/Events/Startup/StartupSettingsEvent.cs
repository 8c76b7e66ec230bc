/*
 * Captures nine startup preference values as an immutable record and converts them to a
 * Preferences message when serialized. Events can be published two ways, through the static
 * Publish or through StartupSettingsEventsPublisher. Both hand the values to EventPublisher in the
 * same positional order.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;

namespace ProPresenter.DO.Analytics.Events.Startup;

/// <summary>
/// The record's positional order is the contract for every caller. Six parameters are bool, so
/// swapping two of them, say suppressAutoStart and manageMediaAutomatically, still compiles but
/// reports each value under the other's name.
/// </summary>
public record StartupSettingsEvent(
    bool HouseOfWorship,
    bool CustomLogo,
    bool CopyrightEnabled,
    CopyRightStyleValue CopyRightStyleValue,
    bool CopyrightHasLicense,
    RenderModeValue RenderModeValue,
    bool SuppressAutoStart,
    bool ManageMediaAutomatically,
    UpdateChannelValue UpdateChannelValue) : IAnalyticEvent
{
    public static void Publish(
    bool houseOfWorship,
    bool customLogo,
    bool copyrightEnabled,
    CopyRightStyleValue copyRightStyleValue,
    bool copyrightHasLicense,
    RenderModeValue renderModeValue,
    bool suppressAutoStart,
    bool manageMediaAutomatically,
    UpdateChannelValue updateChannelValue)
    {
        EventPublisher.Publish(new StartupSettingsEvent(houseOfWorship, customLogo, copyrightEnabled, copyRightStyleValue, copyrightHasLicense, renderModeValue, suppressAutoStart, manageMediaAutomatically, updateChannelValue));
    }

    public IMessage Serialize() => Pro.DO.Analytics.ProtoEventExtensions.Build(args =>
    {
        // The three enum values go through ToProto to become their message forms, while the six
        // flags copy straight across.
        args.StartupPreferences = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Preferences
        {
            HouseOfWorship = HouseOfWorship,
            HasCustomLogo = CustomLogo,
            CopyrightEnabled = CopyrightEnabled,
            CopyrightStyle = CopyRightStyleValue.ToProto(),
            CopyrightHasLicense = CopyrightHasLicense,
            RenderMode = RenderModeValue.ToProto(),
            SuppressAutoStart = SuppressAutoStart,
            ManageMediaAutomatically = ManageMediaAutomatically,
            UpdateChannel = UpdateChannelValue.ToProto(),
        };
    });
}

/// <summary>
/// Instance counterpart of the static Publish, for callers that hold an
/// IStartupSettingsEventsPublisher.
/// </summary>
public class StartupSettingsEventsPublisher : IStartupSettingsEventsPublisher
{
    public void StartupPreferences(bool houseOfWorship, bool customLogo, bool copyrightEnabled,
        CopyRightStyleValue copyrightStyle, bool copyrightHasLicense, RenderModeValue renderMode,
        bool suppressAutoStart, bool manageMediaAutomatically, UpdateChannelValue updateChannel)
    {
        EventPublisher.Publish(new StartupSettingsEvent(houseOfWorship, customLogo, copyrightEnabled, copyrightStyle, copyrightHasLicense, renderMode, suppressAutoStart, manageMediaAutomatically, updateChannel));
    }
}
