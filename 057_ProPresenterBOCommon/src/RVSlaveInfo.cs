using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// Small class for maintaining data on slave processes running on same computer.  Doesn't support remote connections.
    /// </summary>
    [DataContract]
    public class RVSlaveInfo :
        ProPresenter.Common.WpfHelpers.ObservableObject
    {
        /// <summary>
        /// Name of slave process.
        /// </summary>
        [DataMember]
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Port number slave process is running on.
        /// </summary>
        [DataMember]
        public int PortNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// Not a DataMember, so availability is never serialized and reads false after
        /// deserialization until set again.
        /// </summary>
        private bool _isAvailable;
        /// <summary>
        /// True if slave process is available.
        /// </summary>
        public bool IsAvailable
        {
            get { return _isAvailable; }
            set
            {
                _isAvailable = value;
                RaisePropertyChanged("IsAvailable");
            }
        }

        /// <summary>
        /// Connection state is runtime only: it is not serialized, unlike AutoReconnect.
        /// </summary>
        private bool _isConnected;
        /// <summary>
        /// True if currently connected to slave process.
        /// </summary>
        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; RaisePropertyChanged("IsConnected"); }
        }

        private bool _autoReconnect;
        /// <summary>
        /// Flag for auto-reconnection.
        /// </summary>
        [DataMember]
        public bool AutoReconnect
        {
            get { return _autoReconnect; }
            set { _autoReconnect = value; RaisePropertyChanged("AutoReconnect"); }
        }

        /// <summary>
        /// Sets IsAvailable and IsConnected through their setters, so both raise change
        /// notifications during construction. Name and PortNumber have private setters and are
        /// assigned only here or by deserialization.
        /// </summary>
        public RVSlaveInfo(string name, int portNumber)
        {
            Name = name;
            PortNumber = portNumber;

            IsAvailable = false;
            IsConnected = false;
        }
    }
}
