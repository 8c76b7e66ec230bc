using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using ProPresenter.UI.ViewModels.ConnectedApps;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types;

namespace ProPresenter.UI.ViewModels.Settings.Pages
{
    /// <summary>
    /// Interface for Network settings page view model that manages network connectivity and remote access.
    /// </summary>
    public interface INetworkSettingsVM: ISettingsItemVM
    {
        #region Properties
        /// <summary>
        /// Gets or sets whether network functionality is enabled
        /// </summary>
        bool EnableNetwork { get; set; }

        /// <summary>
        /// Gets or sets the network name for service discovery
        /// </summary>
        string? NetworkName { get; set; }

        /// <summary>
        /// Gets or sets the network port for communication
        /// </summary>
        int? Port { get; set; }
        
        /// <summary>
        /// Gets an appropriate port
        /// </summary>
        int AutoPort { get; }

        /// <summary>
        /// Reselect a valid network port option if the current port becomes invalid
        /// </summary>
        bool AutoReselectPort { get; set; }


        /// <summary>
        /// Gets the IP address of this ProPresenter
        /// </summary>
        string? IpAddress { get; }

        /// <summary>
        /// Gets or sets whether master control functionality is enabled
        /// </summary>
        bool EnableMasterControl { get; set; }

        /// <summary>
        /// Gets the available network node types for master control configuration
        /// </summary>
        ObservableCollection<string>? MasterControlNodeType { get; }

        /// <summary>
        /// Gets or sets whether ProRemote V2 server is enabled
        /// </summary>
        bool EnableProRemoteV2 { get; set; }

        /// <summary>
        /// Gets or sets whether StageApp server is enabled
        /// </summary>
        bool EnableStageApp { get; set; }

        /// <summary>
        /// Gets or sets the ProRemote V2 password
        /// </summary>
        string? ProRemoteV2Password { get; set; }

        /// <summary>
        /// Gets or sets the StageApp password
        /// </summary>
        string? StageAppPassword { get; set; }

        /// <summary>
        /// Gets the network link view model
        /// </summary>
        INetworkLinkVM NetworkLinkVM { get; }

        /// <summary>
        /// Gets the command to open the api documentation server
        /// </summary>
        IRelayCommand ApiDocumentationCommand { get; }
        
        /// <summary>
        /// Gets the Connected Apps ViewModel
        /// </summary>
        IConnectedAppsVM ApiAccess { get; }

        /// <summary>
        /// Sets whether the api access component is visible
        /// Should only be set by the parent page
        /// </summary>
        /// <param name="visible">Whether the component will be visible</param>
        void SetApiAccessVisible( bool visible );

        /// <summary>
        /// Gets the API Activity child page view model
        /// </summary>
        IApiActivitySettingsVM ApiActivity { get; }

        /// <summary>
        /// Gets the API Token child page view model
        /// </summary>
        IApiTokenSettingsVM ApiToken { get; }
        #endregion

        #region TCP IP Connection

        /// <summary>
        /// Gets or sets a value indicating whether the TCP/IP connection feature is enabled.
        /// </summary>
        bool EnableTcpConnection { get; set; }

        /// <summary>
        /// Gets or sets the TCP port for the connection. Can be null if not set.
        /// </summary>
        int? TcpConnectionPort { get; set; }

        /// <summary>
        /// Gets the automatically assigned TCP port, if applicable.
        /// </summary>
        int TcpConnectionAutoPort { get; }
        #endregion

        #region Commands

        /// <summary>
        /// Gets the RelayCommand for opening the TCP/IP help documentation.
        /// </summary>
        IRelayCommand TcpIpHelpCommand { get; }

        /// <summary>
        /// Gets the RelayCommand for opening the ProRemote help documentation.
        /// </summary>
        IRelayCommand ProremoteHelpCommand { get; }

        /// <summary>
        /// Gets the RelayCommand for opening the ProRemote Legacy help documentation.
        /// </summary>
        IRelayCommand ProremoteLegacyHelpCommand { get; }

        #endregion
        #region Serialization

        /// <summary>
        /// Serializes the current ViewModel state to a protobuf Network message.
        /// </summary>
        /// <returns>A Network message containing all settings from this ViewModel.</returns>
        Network Serialize();

        #endregion
    }
}
