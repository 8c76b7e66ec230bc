/*
 * Runs a live capture device through a DirectShow graph into a Video Mixing Renderer 9 in
 * renderless mode, which gets its surfaces from an allocator built on the parent renderer's
 * Direct3D device. The constructor calls Initialize, which locates the device, then builds and
 * configures the graph. It hooks graph events into the renderer's shared message handler, connects
 * the stream, records the source as in use and starts it. Dispose stops the graph and releases the
 * allocator, the hook and the COM objects.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common;
using ProPresenter.Common;

using DirectShowLib;

using D3D = Microsoft.DirectX.Direct3D;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    internal partial class RELiveVideoSource: IDisposable
    {
        /// <summary>
        /// Message the graph posts to the shared notify window when events are queued; WndProcHook
        /// acts only on this id.
        /// </summary>
        private const int WM_GRAPH_NOTIFY = 0x0405;

        private ICaptureGraphBuilder2 _captureGraph = null;
        /// <summary>
        /// _capfiltergraph, _ctrlgraph, _ctrler and _mediaEventEx are all casts of the one
        /// FilterGraph created in Initialize, seen through different interfaces.
        /// </summary>
        private IGraphBuilder _ctrlgraph = null;
        private IMediaControl _ctrler = null;
        private IFilterGraph _capfiltergraph = null;

        private IBaseFilter _vmr9 = null;
        private RVAllocator _allocator = null;

        private IMediaEventEx _mediaEventEx = null;
        private int iStreams;

        /// <summary>
        /// Key under which this source is registered in
        /// RVInputSourceInfo.CurrentLiveVideoDevicesInUse; it is taken from the input source ID
        /// before the device lookup.
        /// </summary>
        public string _deviceId = string.Empty;
        public int deviceRefCount = 1;

        private D3D.Device parentDevice;
        /// <summary>
        /// Becomes true only after Run is called; it stays false when the input source is null, no
        /// device is found, or any earlier step throws.
        /// </summary>
        public bool IsGraphInitialized;

        /// <summary>
        /// The parent renderer must be an RVDXRenderer; any other IRVRenderer leaves the cast null
        /// and the constructor throws.
        /// </summary>
        public RELiveVideoSource(IRVRenderer parentRenderer, RVLiveVideo rvLive)
        {
            // Passed to SetNumberOfStreams during Initialize, so it must be set first.
            iStreams = 1;

            parentDevice = (parentRenderer as RVDXRenderer).Device;
            Initialize(rvLive);
        }

        void Initialize(RVLiveVideo rvLiveVideo)
        {
            // Failures are logged and swallowed, so construction still succeeds; objects created
            // before the failure remain in their fields for Dispose to release.
            try
            {
                if (rvLiveVideo.InputSource != null)
                {
                    _deviceId = rvLiveVideo.InputSource.ID;

                    IBaseFilter sourceFilter;
                    bool foundDevice = FindDevice(out sourceFilter);

                    if (foundDevice)
                    {

                        _captureGraph = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
                        _capfiltergraph = new FilterGraph() as IFilterGraph;
                        _ctrlgraph = _capfiltergraph as IGraphBuilder;
                        _ctrler = _ctrlgraph as IMediaControl;

                        _mediaEventEx = _ctrlgraph as IMediaEventEx;

                        int hr = 0;
                        hr = _captureGraph.SetFiltergraph(_ctrlgraph);
                        hr = _ctrlgraph.AddFilter(sourceFilter, "Video Capture");
                        DsError.ThrowExceptionForHR(hr);

                        // Throws if the capture pin exposes no video IAMStreamConfig interface.
                        InitializeCaptureFilter(sourceFilter, ref hr);

                        // The renderer must be configured and already in the graph before
                        // RenderStream connects the source to _vmr9.
                        SetRendererConfig();

                        // The source's IUnknown pointer travels in lParam, so WndProcHook can tell
                        // its own events apart from those of other sources sharing the handler.
                        _mediaEventEx.SetNotifyWindow(RVDXRenderer.MessageHandler.Handle, WM_GRAPH_NOTIFY, Marshal.GetIUnknownForObject(this));
                        RVDXRenderer.MessageHandler.AddHook(WndProcHook);

                        hr = _captureGraph.RenderStream(null, MediaType.Video, sourceFilter, null, _vmr9);
                        DsError.ThrowExceptionForHR(hr);

                        // Registered once the stream is connected and before the graph runs.
                        RVInputSourceInfo.CurrentLiveVideoDevicesInUse.Add(_deviceId, this);

                        _ctrler.Run();
                        IsGraphInitialized = true;
                    }
                    else
                    {
                        IsGraphInitialized = false;
                    }
                }
            }
            catch(Exception ex)
            {
                RVLogManager.Logger.Error(ex.Message);
            }
        }

        private object InitializeCaptureFilter(IBaseFilter capFilter, ref int hr)
        {
            object o = null;

            hr = _captureGraph.FindInterface(PinCategory.Capture, MediaType.Video, capFilter,
                   typeof(IAMStreamConfig).GUID, out o);

            DsError.ThrowExceptionForHR(hr);

            return o;
        }

        private void SetRendererConfig()
        {
            _vmr9 = (IBaseFilter)Activator.CreateInstance(typeof(VideoMixingRenderer9));
            IVMRFilterConfig9 filterConfig = _vmr9 as IVMRFilterConfig9;

            // Renderless mode lets the custom allocator supply and present the surfaces instead of
            // a renderer-owned window.
            int hr = filterConfig.SetRenderingMode(VMR9Mode.Renderless);
            DsError.ThrowExceptionForHR(hr);

            _allocator = new RVAllocator(this.parentDevice);

            IVMRSurfaceAllocatorNotify9 allocNotify = _vmr9 as IVMRSurfaceAllocatorNotify9;
            // The renderer and the allocator are linked both ways: here the renderer learns the
            // allocator, and next the allocator receives the notify interface.
            hr = allocNotify.AdviseSurfaceAllocator(Marshal.GetIUnknownForObject(this), _allocator as IVMRSurfaceAllocator9);
            DsError.ThrowExceptionForHR(hr);

            hr = _allocator.AdviseNotify(allocNotify);
            DsError.ThrowExceptionForHR(hr);

            // Setting a stream count, here 1, puts the renderer into mixing mode, which the mixer
            // preferences below require.
            hr = filterConfig.SetNumberOfStreams(iStreams);
            DsError.ThrowExceptionForHR(hr);

            IVMRMixerControl9 mixerControl = (IVMRMixerControl9)_vmr9;
            VMR9MixerPrefs mixerPrefs;
            mixerControl.GetMixingPrefs(out mixerPrefs);
            // Clears any render-target format bits, then selects RGB, so the mixer produces RGB
            // surfaces.
            mixerPrefs &= ~VMR9MixerPrefs.RenderTargetMask;
            mixerPrefs |= VMR9MixerPrefs.RenderTargetRGB;
            hr = mixerControl.SetMixingPrefs(mixerPrefs);
            DsError.ThrowExceptionForHR(hr);

            hr = _ctrlgraph.AddFilter(_vmr9, "Video Mixing Renderer 9");
            DsError.ThrowExceptionForHR(hr);
        }

        #region IDisposable Members

        internal RVAllocator GetAllocator()
        {
            // Each call returns a new RVLiveVideoAllocator wrapping the shared allocator.
            return new RVLiveVideoAllocator(_allocator);
        }

        private IntPtr WndProcHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GRAPH_NOTIFY && lParam == Marshal.GetIUnknownForObject(this) )
            {
                IntPtr p1;
                IntPtr p2;
                EventCode code;

                // With a zero timeout, GetEvent returns at once. The loop drains every queued
                // event and frees its parameters without acting on it.
                while (_mediaEventEx != null && _mediaEventEx.GetEvent(out code, out p1, out p2, 0) == 0)
                {
                    _mediaEventEx.FreeEventParams(code, p1, p2);
                }
            }

            return IntPtr.Zero;
        }

        public void Dispose()
        {
            // Stopping the graph first halts frame delivery before the allocator is disposed. The
            // hook is removed before the event interface is released, and each field is nulled so
            // a repeated call skips it.
            if (_ctrler != null)
            {
                _ctrler.Stop();
                Marshal.FinalReleaseComObject(_ctrler);
                _ctrler = null;
            }

            if (_allocator != null)
            {
                _allocator.Dispose();
                _allocator = null;
            }

            if (_mediaEventEx != null)
            {
                RVDXRenderer.MessageHandler.RemoveHook(WndProcHook);
                Marshal.FinalReleaseComObject(_mediaEventEx);
                _mediaEventEx = null;
            }

            if (_captureGraph != null)
            {
                Marshal.FinalReleaseComObject(_captureGraph);
                _captureGraph = null;
            }

            if (_ctrlgraph != null)
            {
                Marshal.FinalReleaseComObject(_ctrlgraph);
                _ctrlgraph = null;
            }

            if (_capfiltergraph != null)
            {
                Marshal.FinalReleaseComObject(_capfiltergraph);
                _capfiltergraph = null;
            }

            if (_vmr9 != null)
            {
                Marshal.FinalReleaseComObject(_vmr9);
                _vmr9 = null;
            }

            if (parentDevice != null)
            {
                parentDevice = null;
            }
        }

        #endregion
    }
}
