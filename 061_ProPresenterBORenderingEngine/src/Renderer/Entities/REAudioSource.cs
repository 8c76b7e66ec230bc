/*
 * Runs a DirectShow graph that captures audio from one input device and plays it through a default
 * renderer, with a volume control. Instances are shared through
 * RVInputSourceInfo.CurrentAudioDevicesInUse by device id. DeviceRefCount counts the elements
 * using one; RELiveVideoElement raises it, lowers it and disposes the source once its last user
 * goes.
 */
using DirectShowLib;
using ProPresenter.Common;
using System;
using System.Runtime.InteropServices;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    internal partial class REAudioSource : IDisposable
    {
        /// <summary>
        /// _mediaControl and _basicAudio are the filter graph itself, cast to other interfaces.
        /// </summary>
        private IMediaControl _mediaControl;
        private IGraphBuilder _graphBuilder;
        private ICaptureGraphBuilder2 _audioCaptureGraphBuilder;
        private IBasicAudio _basicAudio;

        public bool IsAudioGraphInitialized { get; private set; }
        public string DeviceId { get; private set; }
        public int DeviceRefCount { get; set; }
       
        public REAudioSource(string deviceId)
        {
            try
            {
                DeviceRefCount = 1;
                InitializeAudioGraph();
                DeviceId = deviceId;

                IBaseFilter device;
                // When FindAudioDevice finds no filter for the id, the graph is never run and
                // IsAudioGraphInitialized stays false.
                bool isAudioDeviceFound = this.FindAudioDevice(deviceId, out device);

                if (isAudioDeviceFound)
                {
                    int hr = this._graphBuilder.AddFilter(device, "Audio Device");
                    DsError.ThrowExceptionForHR(hr);

                    // With null intermediate and sink filters, the capture graph builder picks a
                    // default renderer for the device's audio capture pin.
                    hr = this._audioCaptureGraphBuilder.RenderStream(PinCategory.Capture, MediaType.Audio, device, null, null);

                    DsError.ThrowExceptionForHR(hr);

                    // Registered before Run so that elements with the same id reuse this source; a
                    // source whose device was not found is never registered.
                    RVInputSourceInfo.CurrentAudioDevicesInUse.Add(deviceId, this);

                    hr = this._mediaControl.Run();
                    DsError.ThrowExceptionForHR(hr);
                    IsAudioGraphInitialized = true;
                }
                else
                {
                    IsAudioGraphInitialized = false;
                }
            }
            catch (Exception exc)
            {
                // Failures are only logged, leaving IsAudioGraphInitialized false.
                RVLogManager.Logger.Error(exc.ToString());
            }

        }

        /// <summary>
        /// Initializes audio directshow graph
        /// </summary>
        private void InitializeAudioGraph()
        {
            this._graphBuilder = (IGraphBuilder)new FilterGraph();
            this._audioCaptureGraphBuilder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();

            this._mediaControl = (IMediaControl)this._graphBuilder;
            this._basicAudio = (IBasicAudio)this._graphBuilder;

            int hr = this._audioCaptureGraphBuilder.SetFiltergraph(this._graphBuilder);
            DsError.ThrowExceptionForHR(hr);
        }
        
        /// <summary>
        /// Sets volume
        /// from the manipulation of slider.
        /// </summary>
        internal void SetVolume(float volume, double masterVolume)
        {
            if (_basicAudio != null)
            {
                // Volumes above 100 count as 100; the product with masterVolume is read as a
                // percentage.
                double scalingFactor = 100;
                if (volume <= 100)
                    scalingFactor = (double)volume;
                double totalVolume = scalingFactor * masterVolume / 100;
                // put_Volume takes hundredths of a decibel, from -10000 (silence) to 0 (full). A
                // total of 1 maps to -5000, and 50 maps to about -753 (log10(5000)=3.699,
                // /4*10000=9247, minus 10000).
                if (totalVolume <= 0)
                    totalVolume = -10000;
                else if (totalVolume >= 100)
                    totalVolume = 0;
                else
                    totalVolume = Math.Log10(totalVolume * 100) / 4 * 10000 - 10000;
                _basicAudio.put_Volume((int)totalVolume);
            }
        }

        public void Dispose()
        {
            // The null checks make a repeated Dispose do nothing.
            if (this._graphBuilder != null)
            {
                Marshal.FinalReleaseComObject(this._graphBuilder);
                this._graphBuilder = null;
            }

            if (this._mediaControl != null)
            {
                Marshal.FinalReleaseComObject(this._mediaControl);
                this._mediaControl = null;
            }

            if (this._basicAudio != null)
            {
                Marshal.FinalReleaseComObject(this._basicAudio);
                this._basicAudio = null;
            }

            if (this._audioCaptureGraphBuilder != null)
            {
                Marshal.FinalReleaseComObject(this._audioCaptureGraphBuilder);
                this._audioCaptureGraphBuilder = null;
            }
        }
    }
}
