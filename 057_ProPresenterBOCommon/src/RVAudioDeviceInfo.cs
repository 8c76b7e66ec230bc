/*
 * Pairs a device name with a path; ToString shows only the name, which is null for a default
 * struct.
 */
using ProPresenter.Common;

namespace ProPresenter.BO.Common
{
    public struct RVAudioDeviceInfo
    {
        public string DeviceName { get; set; }
        public string DevicePath { get; set; }

        override public string ToString()
        {
            return DeviceName;
        }
    }
}
