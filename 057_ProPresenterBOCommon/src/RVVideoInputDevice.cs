using System;
using DirectShowLib;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    [DataContract]
    public class RVVideoInputDevice
    {
        private DsDevice _dsDevice;

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string ID { get; private set; }

        internal RVVideoInputDevice( DsDevice dsDevice )
        {
            _dsDevice = dsDevice;
            Name = dsDevice.Name;
            ID = dsDevice.DevicePath;
        }

        /// <summary>
        /// Equality and hashing use only the device path, so two instances for the same path count
        /// as equal.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals( object obj )
        {
            // This compares hash codes alone. A null obj throws, and any object whose hash matches
            // counts as equal.
            return GetHashCode().Equals( obj.GetHashCode() );
        }
    }
}
