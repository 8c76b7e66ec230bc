using System;
using Pro.DO.Application;
using Pro.Common.Components;
using PB = Pro.SerializationInterop.RVProtoData.ProLink.Types.GroupDefinition.Types.Member;
using PBStatus = Pro.SerializationInterop.RVProtoData.ProLink.Types.MemberStatus;

namespace ProPresenter.DO.NetworkLink
{
    /// <summary>
    /// ProPresenter data object representing a member of a group of computers.
    /// </summary>
    public class GroupMember : NotifyPropertyChangedBase
    {
        #region Events

        /// <summary>
        /// Called when the app data model has been modified.
        /// </summary>
        public event Action DataModified;

        #endregion

        #region Properties

        /// <summary>
        /// Ip and Port are the only properties both Update overloads set; the other properties
        /// change only through the status overload.
        /// </summary>
        private string _ip = string.Empty;
        /// <summary>
        /// IP address in dot notation, like "192.168.0.1"
        /// </summary>
        public string Ip
        {
            get => _ip;
            // Internal setter, unlike the private setters below, so Ip and Port can also be
            // changed from inside this assembly.
            internal set => SetValue(nameof(Ip), ref _ip, value, OnDataModified);
        }

        private uint? _port = null;
        /// <summary>
        /// Port number
        /// </summary>
        public uint? Port
        {
            get => _port;
            internal set => SetValue(nameof(Port), ref _port, value, OnDataModified);
        }

        private string _name = string.Empty;
        /// <summary>
        /// Name of the host.
        /// </summary>
        public string Name
        {
            get => _name;
            private set => SetValue(nameof(Name), ref _name, value, OnDataModified);
        }

        private PlatformType _platform;
        /// <summary>
        /// Platform type of the host.
        /// </summary>
        public PlatformType Platform
        {
            get => _platform;
            private set => SetValue(nameof(Platform), ref _platform, value, OnDataModified);
        }

        private string _osVersion = string.Empty;
        /// <summary>
        /// Operating system version.
        /// </summary>
        public string OsVersion
        {
            get => _osVersion;
            private set => SetValue(nameof(OsVersion), ref _osVersion, value, OnDataModified);
        }

        private string _hostDescription = string.Empty;
        /// <summary>
        /// Human readable host description string.
        /// </summary>
        public string HostDescription
        {
            get => _hostDescription;
            private set => SetValue(nameof(HostDescription), ref _hostDescription, value, OnDataModified);
        }

        private string _apiVersion = string.Empty;
        /// <summary>
        /// API version string.
        /// </summary>
        public string ApiVersion
        {
            get => _apiVersion;
            private set => SetValue(nameof(ApiVersion), ref _apiVersion, value, OnDataModified);
        }

        private ConnectionStatus _connectionStatus = ConnectionStatus.Disconnected;
        /// <summary>
        /// Connection status.
        /// </summary>
        public ConnectionStatus ConnectionStatus
        {
            get => _connectionStatus;
            private set => SetValue(nameof(ConnectionStatus), ref _connectionStatus, value, OnDataModified);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the GroupMember class.
        /// </summary>
        /// <param name="p">Protobuf data used to populate this object.</param>
        public GroupMember(PB p)
        {
            // Uses the plain member overload, so Name, OsVersion, HostDescription and ApiVersion
            // stay empty, Platform keeps its default and ConnectionStatus stays Disconnected until
            // a status update arrives.
            Update(p);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Update this object from protobuf data.
        /// </summary>
        /// <param name="protoMember">Protobuf data used to update this object.</param>
        public void Update(PB protoMember)
        {
            // Every assignment goes through SetValue with OnDataModified, so one Update call may
            // raise DataModified more than once.
            Ip = protoMember.Ip;
            Port = protoMember.Port;
        }

        /// <summary>
        /// Update this object from protobuf data.
        /// </summary>
        /// <param name="protoMemberStatus">Protobuf data used to update this object.</param>
        public void Update(PBStatus protoMemberStatus)
        {
            Ip = protoMemberStatus.Ip;
            Port = protoMemberStatus.Port;
            Name = protoMemberStatus.Name;
            // The protobuf platform value is mapped through ApplicationData rather than cast, and
            // SerializeStatus maps it back the same way.
            Platform = ApplicationData.GetPlatformType(protoMemberStatus.Platform);
            OsVersion = protoMemberStatus.OsVersion;
            HostDescription = protoMemberStatus.HostDescription;
            ApiVersion = protoMemberStatus.ApiVersion;
            ConnectionStatus = protoMemberStatus.ConnectionStatus.ToConnectionStatus();
        }

        /// <summary>
        /// Convert this object into protobuf data.
        /// </summary>
        /// <returns>Protobuf data equivalent to the current state of this object.</returns>
        public PB Serialize()
        {
            // Google.Protobuf string fields reject null, so null strings are written as empty; a
            // null Port is written as 0.
            return new()
            {
                Ip = Ip ?? string.Empty,
                Port = Port ?? default,
            };
        }

        /// <summary>
        /// Convert this object into protobuf data.
        /// </summary>
        /// <returns>Protobuf data equivalent to the current state of this object.</returns>
        public PBStatus SerializeStatus()
        {
            return new()
            {
                Name = Name ?? string.Empty,
                Ip = Ip ?? string.Empty,
                Port = Port ?? default,
                ApiVersion = ApiVersion ?? string.Empty,
                ConnectionStatus = PBStatus.Types.ConnectionStatus.Connected,
                HostDescription = HostDescription ?? string.Empty,
                OsVersion = OsVersion ?? string.Empty,
                Platform = ApplicationData.GetProtoPlatformType(Platform),
            };
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Null-conditional, so raising with no subscribers does nothing.
        /// </summary>
        private void OnDataModified()
            => DataModified?.Invoke();

        #endregion
    }
}
