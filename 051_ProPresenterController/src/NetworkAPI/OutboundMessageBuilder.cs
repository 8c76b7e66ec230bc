/*
 * Builds one ProApiOut reply through chained calls. Handler creates the HandlerOut section, each
 * setter fills one field of it and returns the same builder, and Build hands back the accumulated
 * message. Call Handler before any setter, because the setters write into HandlerOut directly.
 */
using Pro.Common.Versioning;
using Pro.DO.Application;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.Controller.NetworkAPI;

public class OutboundMessageBuilder
{
    /// <summary>
    /// Every call changes this single message, and Build returns this same instance, so setter
    /// calls made after Build still alter the built result.
    /// </summary>
    private readonly ProApiOut _proAPIOut = new();

    public ProApiOut Build() => _proAPIOut;

    public OutboundMessageBuilder Handler()
    {
        // ??= keeps an existing HandlerOut, so calling Handler twice does not discard fields that
        // are already set.
        _proAPIOut.HandlerOut ??= new ProLink.Types.HandlerOut();
        return this;
    }

    public OutboundMessageBuilder GroupName(string name)
    {
        // A null name is sent as an empty string; GroupJoinPassword treats a null password the
        // same way.
        _proAPIOut.HandlerOut.GroupName = new ProLink.Types.HandlerOut.Types.GroupName
        {
            Name = name ?? string.Empty
        };
        return this;
    }

    public OutboundMessageBuilder GroupJoin(bool didAccept)
    {
        _proAPIOut.HandlerOut.GroupJoinConfirmation = new ProLink.Types.HandlerOut.Types.GroupJoinConfirmation
        {
            Accept = didAccept
        };
        return this;
    }

    public OutboundMessageBuilder GroupDefinition(DO.NetworkLink.Group group)
    {
        _proAPIOut.HandlerOut.GroupDefinition = group.Serialize();
        return this;
    }

    public OutboundMessageBuilder GroupJoinPassword(string password)
    {
        _proAPIOut.HandlerOut.GroupJoinPassword = new ProLink.Types.HandlerOut.Types.GroupJoinPassword
        {
            Password = password ?? string.Empty
        };
        return this;
    }

    /// <summary>
    /// The OS version joins major, minor and build, for example 10.0.19045.
    /// </summary>
    public OutboundMessageBuilder ProPresenterInfo() =>
        ProPresenterInfo(
            PlatformType.Win32,
            $"{VersionInfo.OSVersion.Major}.{VersionInfo.OSVersion.Minor}.{VersionInfo.OSVersion.Build}",
            LocalizedStrings.Get("MAIN_MENU_APPLICATION_title") + " " + VersionInfo.ShortDisplayAppVersion);

    public OutboundMessageBuilder ProPresenterInfo(PlatformType platform, string osVersion, string hostDescription)
    {
        _proAPIOut.HandlerOut.PropresenterInfo = new ProLink.Types.HandlerOut.Types.ProPresenterInfo
        {
            Platform = ApplicationData.GetProtoPlatformType(platform),
            OsVersion = osVersion,
            HostDescription = hostDescription
        };
        return this;
    }
}
