/*
 * Builds one ProApiOut reply through chained calls and hands back that same instance from Build.
 * Handler must come first: it creates HandlerOut, which every other step writes into. Later calls
 * therefore still change an object already returned by Build.
 */
using Pro.DO.Application;
using Pro.Localization;
using ProPresenter.DO.NetworkLink;
using Pro.Common.Versioning;
using Pro.SerializationInterop.RVProtoData;
using Group = ProPresenter.DO.NetworkLink.Group;

namespace ProPresenter.Controller.NetworkAPI
{
    public class OutboundMessageBuilder
    {
        /// <summary>
        /// One message per builder; Build returns this instance rather than a copy.
        /// </summary>
        private readonly ProApiOut _proAPIOut = new();

        public ProApiOut Build()
        {
            return _proAPIOut;
        }

        public OutboundMessageBuilder Handler()
        {
            // ??= keeps an existing HandlerOut, so repeated Handler calls do not discard fields
            // set earlier.
            _proAPIOut.HandlerOut ??= new ProLink.Types.HandlerOut();
            return this;
        }

        public OutboundMessageBuilder GroupName(string name)
        {
            // A null name is sent as an empty string, as with the password below.
            _proAPIOut.HandlerOut.GroupName = new ProLink.Types.HandlerOut.Types.GroupName
            {
                Name = name ?? string.Empty,
            };
            return this;
        }

        public OutboundMessageBuilder GroupJoin(bool didAccept)
        {
            _proAPIOut.HandlerOut.GroupJoinConfirmation = new ProLink.Types.HandlerOut.Types.GroupJoinConfirmation
            {
                Accept = didAccept,
            };
            return this;
        }

        public OutboundMessageBuilder GroupDefinition(Group group)
        {
            // Serializes the group at call time, so later changes to it are not reflected in this
            // message.
            _proAPIOut.HandlerOut.GroupDefinition = group.Serialize();
            return this;
        }

        public OutboundMessageBuilder GroupJoinPassword(string password)
        {
            _proAPIOut.HandlerOut.GroupJoinPassword = new ProLink.Types.HandlerOut.Types.GroupJoinPassword
            {
                Password = password ?? string.Empty,
            };
            return this;
        }

        public OutboundMessageBuilder ProPresenterInfo()
        {
            // Reports this host as Win, with the OS version as major.minor.build and a
            // localized application name followed by the short app version.
            return ProPresenterInfo(PlatformType.Win, $"{VersionInfo.OSVersion.Major}.{VersionInfo.OSVersion.Minor}.{VersionInfo.OSVersion.Build}", $"{LocalizedStrings.Get("MAIN_MENU_APPLICATION_title")} {VersionInfo.ShortDisplayAppVersion}");
        }

        /// <summary>
        /// The platform enum is converted to its protobuf form through
        /// ApplicationData.GetProtoPlatformType.
        /// </summary>
        public OutboundMessageBuilder ProPresenterInfo(PlatformType platform, string osVersion, string hostDescription)
        {
            _proAPIOut.HandlerOut.PropresenterInfo = new ProLink.Types.HandlerOut.Types.ProPresenterInfo
            {
                Platform = ApplicationData.GetProtoPlatformType(platform),
                OsVersion = osVersion,
                HostDescription = hostDescription,
            };
            return this;
        }
    }
}
