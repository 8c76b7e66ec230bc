/*
 * Declares the network settings page: network name, and a port beside an automatic port value. It
 * covers master control, and remote and stage app access with their passwords. It has a network
 * link model and a TCP connection with its own port. Serialize turns these settings into the
 * preferences Network message.
 */
using CommunityToolkit.Mvvm.Input;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;
using System.Collections.ObjectModel;

namespace ProPresenter.UI.ViewModels.Settings.Pages;

public interface INetworkSettingsVM : ISettingsItemVM
{
    bool EnableNetwork { get; set; }
    string NetworkName { get; set; }
    /// <summary>
    /// Nullable, beside the read-only AutoPort.
    /// </summary>
    int? Port { get; set; }
    int AutoPort { get; }
    bool AutoReselectPort { get; set; }
    string IpAddress { get; }
    bool EnableMasterControl { get; set; }
    ObservableCollection<string> MasterControlNodeType { get; }

    bool EnableProRemoteV2 { get; set; }
    bool EnableStageApp { get; set; }
    string ProRemoteV2Password { get; set; }
    string StageAppPassword { get; set; }

    INetworkLinkVM NetworkLinkVM { get; }
    public IRelayCommand ApiDocumentationCommand { get; }

    bool EnableTcpConnection { get; set; }
    int? TcpConnectionPort { get; set; }
    public int TcpConnectionAutoPort { get; }
    IRelayCommand TcpIpHelpCommand { get; }
    IRelayCommand ProremoteHelpCommand { get; }
    IRelayCommand ProremoteLegacyHelpCommand { get; }

    Network Serialize();
}
