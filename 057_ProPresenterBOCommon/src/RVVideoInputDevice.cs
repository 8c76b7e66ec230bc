/*
 * Wraps a DirectShowLib DsDevice, exposing its name and device path as the serializable Name and
 * ID. Equality and hash code use ID alone, so two wrappers of the same device path are
 * interchangeable as set members or dictionary keys.
 */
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

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals( object obj )
        {
            // Two devices are equal when their device paths match.
            RVVideoInputDevice other = obj as RVVideoInputDevice;
            return other != null && string.Equals( ID, other.ID );
        }
    }
}
