/*
 * Holds an RTMP streaming destination as an address and a key, raising property-change
 * notifications and the DataModified event when either is set through SetValue. Address
 * assignments also pass IsValidAddress to SetValue as their validation check. Serialize and
 * Deserialize map the pair to and from the recording stream proto's Destination message. When
 * serializing, null values are written as empty strings, and a message without an RTMP part is
 * ignored.
 */
using System;
using Pro.Common.Components;
using Pro.SerializationInterop;
using StreamProto = Pro.SerializationInterop.RVProtoData.Recording.Types.Stream;

namespace ProPresenter.DO.Capture
{
    public class RTMPDestination : NotifyPropertyChangedBase, IDestination
    {
        #region Constants

        private static readonly string RtmpScheme = "rtmp";
        private static readonly string RtmpsScheme = "rtmps";
        #endregion

        #region Properties

        public DestinationType Type => DestinationType.RTMP;

        public string Address
        {
            get => _address;
            set => SetValue(
                key: nameof(Address),
                storage: ref _address,
                value: value,
                onChanged: OnDataModified,
                checkValidationFunc: IsValidAddress
            );
        }

        public string Key
        {
            get => _key;
            set => SetValue(
                key: nameof(Key),
                storage: ref _key,
                value: value,
                onChanged: OnDataModified
            );
        }
        #endregion

        #region Fields

        private string _address = string.Empty;
        private string _key = string.Empty;
        #endregion

        #region Events

        public event Action DataModified;

        private void OnDataModified()
        {
            DataModified?.Invoke();
        }
        #endregion

        #region .ctor

        public RTMPDestination() { }
        #endregion
        #region Public methods

        /// <summary>
        /// The destination is written into the Rtmp part of the message; null address or key become
        /// empty strings so the proto fields are always set.
        /// </summary>
        public StreamProto.Types.Destination Serialize()
        {
            return new StreamProto.Types.Destination()
            {
                Rtmp = new StreamProto.Types.RTMPDestination
                {
                    Address = Address ?? string.Empty,
                    Key = Key ?? string.Empty
                }
            };
        }

        public void Deserialize(StreamProto.Types.Destination protoDestination)
        {
            // A null message, or one whose destination is not RTMP, leaves the current address and
            // key untouched.
            if (protoDestination?.Rtmp is null) return;

            var protoRtmp = protoDestination.Rtmp;
            // Assigning through the properties rather than the fields runs SetValue, so loading
            // raises change notifications, DataModified and the address check just as edits do.
            Address = protoRtmp.Address;
            Key = protoRtmp.Key;
        }

        public static bool IsValidAddress(string url)
        {
            // Null or empty input counts as invalid, so the initial empty address never validates.
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            try
            {
                return System.Uri.TryCreate(url, System.UriKind.Absolute, out var uri)
                    && (uri.Scheme == RtmpScheme || uri.Scheme == RtmpsScheme);
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
