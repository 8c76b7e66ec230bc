/*
 * Captures the startup preference choices as one analytic event holding nine settings, and
 * converts them into a Preferences message. The static Publish and StartupSettingsEventsPublisher
 * both build the same record and hand it to EventPublisher, so either entry point yields identical
 * output. Serialize maps each field onto the matching message property.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
namespace ProPresenter.DO.Analytics.Events.Startup;

public record StartupSettingsEvent(bool HouseOfWorship, bool CustomLogo, bool CopyrightEnabled, CopyRightStyleValue CopyRightStyleValue, bool CopyrightHasLicense, RenderModeValue RenderModeValue, bool SuppressAutoStart, bool ManageMediaAutomatically, UpdateChannelValue UpdateChannelValue) : IAnalyticEvent
{
    public static void Publish(bool houseOfWorship, bool customLogo, bool copyrightEnabled,
           CopyRightStyleValue copyRightStyleValue, bool copyrightHasLicense, RenderModeValue renderModeValue,
           bool suppressAutoStart, bool manageMediaAutomatically, UpdateChannelValue updateChannelValue)
    {
        // Arguments are positional, and six of the nine are bools, so swapping two of them still
        // compiles but reports the wrong setting.
        EventPublisher.Publish(new StartupSettingsEvent(houseOfWorship, customLogo, copyrightEnabled, copyRightStyleValue, copyrightHasLicense, renderModeValue, suppressAutoStart, manageMediaAutomatically, updateChannelValue));
    }

    public IMessage Serialize() => ProtoEventExtensions.Build(e =>
    {
        // The three enum-valued settings go through ToProto to reach their message types, while
        // the bools are copied as they are.
        e.StartupPreferences = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Preferences()
        {
            HouseOfWorship = HouseOfWorship,
            HasCustomLogo = CustomLogo,
            CopyrightEnabled = CopyrightEnabled,
            CopyrightStyle = this.CopyRightStyleValue.ToProto(),
            CopyrightHasLicense = CopyrightHasLicense,
            RenderMode = this.RenderModeValue.ToProto(),
            SuppressAutoStart = SuppressAutoStart,
            ManageMediaAutomatically = ManageMediaAutomatically,
            UpdateChannel = this.UpdateChannelValue.ToProto()
        };
    });
}
public class StartupSettingsEventsPublisher : IStartupSettingsEventsPublisher
{
    public void StartupPreferences(bool houseOfWorship, bool customLogo, bool copyrightEnabled, CopyRightStyleValue copyrightStyle, bool copyrightHasLicense, RenderModeValue renderMode, bool suppressAutoStart, bool manageMediaAutomatically, UpdateChannelValue updateChannel)
    {
        // Performs the same construction as the static Publish. The parameter names differ only in
        // casing and suffix, so the argument order must match the record's.
        EventPublisher.Publish(new StartupSettingsEvent(houseOfWorship, customLogo, copyrightEnabled, copyrightStyle, copyrightHasLicense, renderMode, suppressAutoStart, manageMediaAutomatically, updateChannel));
    }
}
