/*
 * Holds a snapshot of startup preference values as an analytics event. Every property is get-only
 * and set once by the constructor, so an instance cannot change after it is built. Serialize hands
 * the instance to ProtoStartupEventExtensions, which produces the protobuf message.
 */
namespace ProPresenter.DO.Analytics
{
    public class StartupPreferencesEvent : IAnalyticEvent
    {
        public bool HouseOfWorship { get; }
        public bool CustomLogo { get; }
        public bool CopyrightEnabled { get; }
        public Events.Startup.CopyRightStyleValue CopyrightStyleValue { get; }
        public bool CopyrightHasLicense { get; }
        public Events.Startup.RenderModeValue RenderValue { get; }
        public bool SupressAutoStart { get; }
        public bool ManageMediaAutomatically { get; }
        public bool SearchPathsRelink { get; }
        public Events.Startup.UpdateChannelValue UpdateChannelValue { get; }

        public Google.Protobuf.IMessage Serialize() => ProtoStartupEventExtensions.Serialize(this);

        /// <summary>
        /// Several bool parameters sit next to each other, so swapping two positional arguments
        /// still compiles. Named arguments at call sites keep them matched.
        /// </summary>
        public StartupPreferencesEvent(
            bool houseOfWorship, 
            bool customLogo, 
            bool copyrightEnabled, 
            Events.Startup.CopyRightStyleValue copyRightStyleValue, 
            bool copyrightHasLicense, 
            Events.Startup.RenderModeValue renderModeValue, 
            bool supressAutoStart, 
            bool manageMediaAutomatically, 
            bool searchPathsRelink, 
            Events.Startup.UpdateChannelValue updateChannelValue)
        {
            HouseOfWorship = houseOfWorship;
            CustomLogo = customLogo;
            CopyrightEnabled = copyrightEnabled;
            CopyrightStyleValue = copyRightStyleValue;
            CopyrightHasLicense = copyrightHasLicense;
            // The renderModeValue argument is stored under the RenderValue property name.
            RenderValue = renderModeValue;
            SupressAutoStart = supressAutoStart;
            ManageMediaAutomatically = manageMediaAutomatically;
            SearchPathsRelink = searchPathsRelink;
            UpdateChannelValue = updateChannelValue;
        }
    }
}
