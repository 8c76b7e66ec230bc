/*
 * Captures a snapshot of startup preference settings as an analytics event and turns it into a
 * protobuf message, passing a callback to ProtoEventExtensions.Build that fills the Startup
 * Preferences section of the event from the record's values.
 */
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using Preferences = Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Preferences;

namespace ProPresenter.DO.Analytics.Events.Startup
{
    /// <summary>
    /// Positional record, so values are fixed at construction and equality compares all ten fields;
    /// a new preference must be added both here and in the initializer below.
    /// </summary>
    public record StartupPreferencesEvent(
        bool HouseOfWorship,
        bool CustomLogo,
        bool CopyrightEnabled,
        CopyRightStyleValue CopyRightStyleValue,
        bool CopyrightHasLicense,
        RenderModeValue RenderModeValue,
        bool SupressAutoStart,
        bool ManageMediaAutomatically,
        bool SearchPathsRelink,
        UpdateChannelValue UpdateChannelValue
    ) : IAnalyticEvent
    {
        /// <summary>
        /// Bools are copied straight across, some under different proto names, while the three enum
        /// values go through ToProto.
        /// </summary>
        public IMessage Serialize() =>
            ProtoEventExtensions.Build(e => e.Startup().Preferences = new Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Preferences
                    {
                        HouseOfWorship = HouseOfWorship,
                        HasCustomLogo = CustomLogo,
                        CopyrightEnabled = CopyrightEnabled,
                        CopyrightStyle = CopyRightStyleValue.ToProto(),
                        CopyrightHasLicense = CopyrightHasLicense,
                        RenderMode = RenderModeValue.ToProto(),
                        SuppressAutoStart = SupressAutoStart,
                        ManageMediaAutomatically = ManageMediaAutomatically,
                        SearchPathsRelink = SearchPathsRelink,
                        UpdateChannel = UpdateChannelValue.ToProto()
                    }
            );
    }
}
