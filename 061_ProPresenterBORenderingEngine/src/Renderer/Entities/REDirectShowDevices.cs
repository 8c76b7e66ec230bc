using System;
using System.Runtime.InteropServices.ComTypes;
using DirectShowLib;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    /// <summary>
    /// Finds DirectShow devices by their device path and makes their filters.
    /// </summary>
    internal static class REDirectShowDevices
    {
        /// <summary>
        /// The filter of the device in the category whose path is devicePath; null when there is
        /// no such device.
        /// </summary>
        public static IBaseFilter FindFilter(Guid category, string devicePath)
        {
            foreach (DsDevice device in DsDevice.GetDevicesOfCat(category))
            {
                if (device.DevicePath == devicePath)
                {
                    return BindFilter(device);
                }
            }
            return null;
        }

        public static IBaseFilter BindFilter(DsDevice device)
        {
            object filter;
            Guid baseFilterId = typeof(IBaseFilter).GUID;
            device.Mon.BindToObject(null, null, ref baseFilterId, out filter);
            return filter as IBaseFilter;
        }
    }

    internal partial class REAudioSource
    {
        private bool FindAudioDevice(string deviceId, out IBaseFilter device)
        {
            device = REDirectShowDevices.FindFilter(FilterCategory.AudioInputDevice, deviceId);
            return device != null;
        }
    }

    internal partial class RELiveVideoSource
    {
        private bool FindDevice(out IBaseFilter sourceFilter)
        {
            sourceFilter = REDirectShowDevices.FindFilter(FilterCategory.VideoInputDevice, _deviceId);
            return sourceFilter != null;
        }
    }

    internal partial class REAudioElement
    {
        // The Windows Media ASF reader, which reads the files the default graph can't render.
        private static readonly Guid WMAsfReaderClsid = new Guid("187463A0-5BB7-11D3-ACBE-0080C75E246E");

        private IFileSourceFilter FindAudioFilter()
        {
            return (IFileSourceFilter)Activator.CreateInstance(System.Type.GetTypeFromCLSID(WMAsfReaderClsid, true));
        }
    }

    internal partial class REVideoElement
    {
        /// <summary>
        /// Makes the audio renderer filter of the device; false when it can't be made.
        /// </summary>
        private bool AttachAudioOutput(ref IBaseFilter srcFilter, DsDevice audioDevice)
        {
            srcFilter = REDirectShowDevices.BindFilter(audioDevice);
            return srcFilter != null;
        }
    }
}
