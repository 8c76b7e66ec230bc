/*
 * Describes an I/O device with one chosen mode, serializable through DeviceName, ModeIndex and
 * ModeNames. The parameterless constructor builds a "- Disabled -" entry with mode index -1 and no
 * modes. The other constructors take the name and modes from an ssIODeviceData or from given
 * values. EnumeratedDeviceModes expands one device into one instance per mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ProPresenter.Model.SSAPI;

namespace ProPresenter.BO.Common
{
    [DataContract]
    public class RVSSIODeviceData
    {
        private string _deviceName;
        private int _modeIndex;
        private string[] _modeNames;

        public string Name
        {
            // For the disabled default this gives "- Disabled - " with a trailing space, since
            // ModeName is empty at index -1.
            get { return DeviceName + ' ' + ModeName; }
        }

        [DataMember]
        public string DeviceName
        {
            get { return _deviceName; }
            set { _deviceName = value; }
        }

        public string ModeName
        {
            get
            {
                // An index outside the array, such as -1, or 3 with three modes, yields an empty
                // name instead of throwing.
                if( _modeIndex >= 0 && _modeIndex < _modeNames.Count() )
                {
                    return _modeNames[_modeIndex];
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        [DataMember]
        public int ModeIndex
        {
            get { return _modeIndex; }
            set { _modeIndex = value; }
        }

        [DataMember]
        public string[] ModeNames
        {
            get { return _modeNames; }
            set { _modeNames = value; }
        }

        public int NumModes
        {
            get { return _modeNames.Count(); }
        }

        public IEnumerable<RVSSIODeviceData> EnumeratedDeviceModes
        {
            get
            {
                for( int i = 0; i < NumModes; i++ )
                {
                    // Every yielded instance shares this mode-name array rather than a copy. For
                    // modes {"A","B"} it yields indices 0 and 1.
                    yield return new RVSSIODeviceData( _deviceName, i, _modeNames );
                }
            }
        }

        public RVSSIODeviceData()
        {
            _deviceName = "- Disabled -";
            _modeIndex = -1;
            _modeNames = new string[0];
        }

        public RVSSIODeviceData( ssIODeviceData sourceData, int modeIndex )
        {
            _deviceName = sourceData.name;
            _modeIndex = modeIndex;

            _modeNames = sourceData.modes;
        }

        public RVSSIODeviceData( string deviceName, int modeIndex, string[] modeNames )
        {
            _deviceName = deviceName;
            _modeIndex = modeIndex;
            _modeNames = modeNames;
        }
    }
}
