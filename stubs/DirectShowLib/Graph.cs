// Stand-in for DirectShowLib's filter graph interfaces and COM classes: the called members only.
// A plain stand-in: graphs hold their filters, but no file, pin or device can be rendered, so
// nothing plays (rendering answers VFW_E_CANNOT_RENDER, which DsError turns into an exception).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    public enum PinDirection { Input = 0, Output = 1 }

    public enum PinConnectedStatus { Unconnected = 0, Connected = 1 }

    public enum FilterState { Stopped = 0, Paused = 1, Running = 2 }

    public enum OABool { False = 0, True = -1 }

    [Flags]
    public enum WindowStyle { Overlapped = 0, Popup = unchecked((int)0x80000000), Child = 0x40000000, Visible = 0x10000000, Caption = 0xC00000, Border = 0x800000, SysMenu = 0x80000, ThickFrame = 0x40000 }

    public enum WindowState { Hide = 0, Normal = 1, Minimize = 6, Maximize = 3, Show = 5 }

    [Flags]
    public enum AMSeekingSeekingFlags { NoPositioning = 0, AbsolutePositioning = 1, RelativePositioning = 2, IncrementalPositioning = 3, SeekToKeyFrame = 4, ReturnTime = 8, SeekingReturnTime = 8, Segment = 0x10, NoFlush = 0x20 }

    public enum EventCode
    {
        Complete = 0x01, UserAbort = 0x02, ErrorAbort = 0x03, VideoSizeChanged = 0x0A,
        DvdDomainChange = 0x101, DvdTitleChange = 0x102, DvdChapterStart = 0x103, DvdStillOn = 0x105,
        DvdStillOff = 0x106, DvdCurrentTime = 0x10B, DvdDiscEjected = 0x118, DvdCurrentHmsfTime = 0x11A
    }

    /// <summary>A media type: its major type, subtype and format block.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public bool fixedSizeSamples;
        public bool temporalCompression;
        public int sampleSize;
        public Guid formatType;
        public IntPtr unkPtr;
        public int formatSize;
        public IntPtr formatPtr;
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid(0x73646976, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xaa, 0x00, 0x38, 0x9b, 0x71);
        public static readonly Guid Audio = new Guid(0x73647561, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xaa, 0x00, 0x38, 0x9b, 0x71);
        public static readonly Guid AuxLine21Data = new Guid(0x670aea80, 0x3a82, 0x11d0, 0xb7, 0x9b, 0x00, 0xaa, 0x00, 0x37, 0x67, 0xa7);
    }

    public static class MediaSubType
    {
        public static readonly Guid Mpeg2Video = new Guid(0xe06d8026, 0xdb46, 0x11cf, 0xb4, 0xd1, 0x00, 0x80, 0x5f, 0x6c, 0xbb, 0xea);
        public static readonly Guid Mpeg2Audio = new Guid(0xe06d802b, 0xdb46, 0x11cf, 0xb4, 0xd1, 0x00, 0x80, 0x5f, 0x6c, 0xbb, 0xea);
        public static readonly Guid DolbyAC3 = new Guid(0xe06d802c, 0xdb46, 0x11cf, 0xb4, 0xd1, 0x00, 0x80, 0x5f, 0x6c, 0xbb, 0xea);
        public static readonly Guid AYUV = new Guid(0x56555941, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xaa, 0x00, 0x38, 0x9b, 0x71);
        public static readonly Guid ARGB4444 = new Guid(0x6e6415e6, 0x5c24, 0x425f, 0x93, 0xcd, 0x80, 0x10, 0x2b, 0x3d, 0x1c, 0xca);
        public static readonly Guid ARGB32 = new Guid(0x773c9ac0, 0x3274, 0x11d0, 0xb7, 0x24, 0x00, 0xaa, 0x00, 0x6c, 0x1a, 0x01);
        public static readonly Guid AI44 = new Guid(0x34344941, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xaa, 0x00, 0x38, 0x9b, 0x71);
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = new Guid(0xfb6c4281, 0x0353, 0x11d1, 0x90, 0x5f, 0x00, 0x00, 0xc0, 0xcc, 0x16, 0xba);
        public static readonly Guid Preview = new Guid(0xfb6c4282, 0x0353, 0x11d1, 0x90, 0x5f, 0x00, 0x00, 0xc0, 0xcc, 0x16, 0xba);
    }

    public static class FilterCategory
    {
        public static readonly Guid AudioRendererCategory = new Guid(0xe0f158e1, 0xcb04, 0x11d0, 0xbd, 0x4e, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
        public static readonly Guid VideoInputDevice = new Guid(0x860bb310, 0x5d01, 0x11d0, 0xbd, 0x3b, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
        public static readonly Guid AudioInputDevice = new Guid(0x33d9a762, 0x90c8, 0x11d0, 0xbd, 0x43, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
    }

    /// <summary>Turns a failed HRESULT into an exception.</summary>
    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                Marshal.ThrowExceptionForHR(hr);
        }
    }

    public interface IBaseFilter
    {
        int EnumPins(out IEnumPins ppEnum);
        int QueryFilterInfo(out FilterInfo pInfo);
    }

    /// <summary>A filter's name and the graph it is in.</summary>
    public struct FilterInfo
    {
        public string achName;
        public IFilterGraph pGraph;
    }

    public interface IPin
    {
        int Connect(IPin pReceivePin, AMMediaType pmt);
        int ConnectedTo(out IPin ppPin);
        int QueryDirection(out PinDirection pPinDir);
        int EnumMediaTypes(out IEnumMediaTypes ppEnum);
    }

    public interface IEnumPins
    {
        int Next(int cPins, IPin[] ppPins, IntPtr pcFetched);
        int Reset();
    }

    public interface IEnumFilters
    {
        int Next(int cFilters, IBaseFilter[] ppFilter, IntPtr pcFetched);
        int Reset();
    }

    public interface IEnumMediaTypes
    {
        int Next(int cMediaTypes, AMMediaType[] ppMediaTypes, IntPtr pcFetched);
        int Reset();
    }

    public interface IFilterGraph
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int RemoveFilter(IBaseFilter pFilter);
        int EnumFilters(out IEnumFilters ppEnum);
    }

    public interface IGraphBuilder : IFilterGraph
    {
        int Connect(IPin ppinOut, IPin ppinIn);
        int Render(IPin ppinOut);
        int RenderFile(string lpcwstrFile, string lpcwstrPlayList);
    }

    public interface IFilterGraph2 : IGraphBuilder
    {
        int AddSourceFilter(string lpcwstrFileName, string lpcwstrFilterName, out IBaseFilter ppFilter);
        int RenderEx(IPin pPinOut, AMRenderExFlags dwFlags, IntPtr pvContext);
    }

    [Flags]
    public enum AMRenderExFlags
    {
        None = 0,
        RenderToExistingRenderers = 1
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
        int GetState(int msTimeout, out FilterState pfs);
    }

    public interface IMediaEventEx
    {
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);
        int WaitForCompletion(int msTimeout, out EventCode pEvCode);
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    public interface IMediaSeeking
    {
        int GetDuration(out long pDuration);
        int GetCurrentPosition(out long pCurrent);
        int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags);
        int SetRate(double dRate);
    }

    /// <summary>A 64-bit value passed by reference to DirectShow.</summary>
    public class DsLong
    {
        private readonly long _value;

        public DsLong(long value)
        {
            _value = value;
        }

        public long ToInt64()
        {
            return _value;
        }

        public static implicit operator DsLong(long value)
        {
            return new DsLong(value);
        }

        public static implicit operator long(DsLong value)
        {
            return value._value;
        }
    }

    public interface IBasicAudio
    {
        int put_Volume(int lVolume);
        int get_Volume(out int plVolume);
    }

    public interface IVideoWindow
    {
        int put_WindowStyle(WindowStyle windowStyle);
        int get_WindowStyle(out WindowStyle windowStyle);
        int put_WindowState(WindowState windowState);
        int put_AutoShow(OABool autoShow);
        int put_Visible(OABool visible);
        int SetWindowPosition(int left, int top, int width, int height);
        int GetWindowPosition(out int pLeft, out int pTop, out int pWidth, out int pHeight);
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int FindInterface(DsGuid pCategory, DsGuid pType, IBaseFilter pbf, DsGuid riid, out object ppint);
        int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
    }

    /// <summary>A GUID that may be passed as null.</summary>
    public class DsGuid
    {
        private readonly Guid _guid;

        public DsGuid(Guid guid)
        {
            _guid = guid;
        }

        public static implicit operator DsGuid(Guid guid)
        {
            return new DsGuid(guid);
        }

        public static implicit operator Guid(DsGuid guid)
        {
            return guid == null ? Guid.Empty : guid._guid;
        }
    }

    public interface IFileSourceFilter
    {
        int Load(string pszFileName, AMMediaType pmt);
    }

    public interface IAMStreamConfig
    {
        int GetFormat(out AMMediaType pmt);
        int SetFormat(AMMediaType pmt);
    }

    [ComImport, Guid("55272A00-42CB-11CE-8135-00AA004BB851"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyBag
    {
        [PreserveSig]
        int Read([In, MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [Out, MarshalAs(UnmanagedType.Struct)] out object pVar, [In] object pErrorLog);

        [PreserveSig]
        int Write([In, MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In, MarshalAs(UnmanagedType.Struct)] ref object pVar);
    }

    /// <summary>Finds a filter's pins.</summary>
    public static class DsFindPin
    {
        public static IPin ByDirection(IBaseFilter vSource, PinDirection vDir, int iIndex)
        {
            return Find(vSource, iIndex, pin =>
            {
                PinDirection direction;
                return pin.QueryDirection(out direction) == 0 && direction == vDir;
            });
        }

        public static IPin ByConnectionStatus(IBaseFilter vSource, PinConnectedStatus vStat, int iIndex)
        {
            return Find(vSource, iIndex, pin =>
            {
                IPin other;
                bool connected = pin.ConnectedTo(out other) == 0 && other != null;
                return connected == (vStat == PinConnectedStatus.Connected);
            });
        }

        private static IPin Find(IBaseFilter filter, int index, Func<IPin, bool> match)
        {
            IEnumPins pins;
            if (filter == null || filter.EnumPins(out pins) != 0 || pins == null)
                return null;
            var one = new IPin[1];
            while (pins.Next(1, one, IntPtr.Zero) == 0)
            {
                if (match(one[0]) && index-- == 0)
                    return one[0];
            }
            return null;
        }
    }

    /// <summary>HRESULTs of the stand-in.</summary>
    internal static class Hr
    {
        public const int Ok = 0;
        public const int False = 1;
        public const int CannotRender = unchecked((int)0x80040218);
        public const int NotConnected = unchecked((int)0x80040209);
        public const int NoInterface = unchecked((int)0x80004002);
        public const int Timeout = unchecked((int)0x8004025E);
    }

    /// <summary>A filter of the stand-in: it has no pins.</summary>
    public abstract class StandInFilter : IBaseFilter
    {
        public int QueryFilterInfo(out FilterInfo pInfo)
        {
            // pGraph stays null even after the filter is added to a FilterGraph, unlike
            // DirectShow, where a filter reports the graph it joined.
            pInfo = new FilterInfo { achName = GetType().Name };
            return Hr.Ok;
        }

        public int EnumPins(out IEnumPins ppEnum)
        {
            // The list is always empty, so DsFindPin finds no pin and gives null, while real
            // filters expose their pins here.
            ppEnum = new PinList(new List<IPin>());
            return Hr.Ok;
        }

        private sealed class PinList : IEnumPins
        {
            private readonly List<IPin> _pins;
            private int _next;

            public PinList(List<IPin> pins)
            {
                _pins = pins;
            }

            /// <summary>
            /// Hands out at most one pin per call whatever cPins is, and never writes a count
            /// through pcFetched, unlike IEnumPins, which fills up to cPins entries and reports how
            /// many.
            /// </summary>
            public int Next(int cPins, IPin[] ppPins, IntPtr pcFetched)
            {
                if (_next >= _pins.Count)
                    return Hr.False;
                ppPins[0] = _pins[_next++];
                return Hr.Ok;
            }

            public int Reset()
            {
                _next = 0;
                return Hr.Ok;
            }
        }
    }

    /// <summary>The filter graph manager: holds filters; nothing can be rendered, so it never runs media.</summary>
    public class FilterGraph : IFilterGraph2, IMediaControl, IMediaEventEx, IMediaSeeking, IBasicAudio
    {
        /// <summary>
        /// FilterGraph does not implement IVideoWindow, so casting it to one throws here, whereas
        /// DirectShow's graph manager exposes IVideoWindow.
        /// </summary>
        private readonly List<IBaseFilter> _filters = new List<IBaseFilter>();
        private FilterState _state = FilterState.Stopped;
        private int _volume;

        /// <summary>
        /// pName is ignored and the filter is not told it joined, unlike DirectShow, which calls
        /// the filter's JoinFilterGraph with the graph and name.
        /// </summary>
        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            _filters.Add(pFilter);
            return Hr.Ok;
        }

        public int RemoveFilter(IBaseFilter pFilter)
        {
            return _filters.Remove(pFilter) ? Hr.Ok : Hr.False;
        }

        public int EnumFilters(out IEnumFilters ppEnum)
        {
            ppEnum = new FilterList(_filters);
            return Hr.Ok;
        }

        public int Connect(IPin ppinOut, IPin ppinIn)
        {
            return Hr.CannotRender;
        }

        public int Render(IPin ppinOut)
        {
            return Hr.CannotRender;
        }

        public int RenderFile(string lpcwstrFile, string lpcwstrPlayList)
        {
            return Hr.CannotRender;
        }

        /// <summary>No source filter reads a file here.</summary>
        public int AddSourceFilter(string lpcwstrFileName, string lpcwstrFilterName, out IBaseFilter ppFilter)
        {
            ppFilter = null;
            return Hr.CannotRender;
        }

        public int RenderEx(IPin pPinOut, AMRenderExFlags dwFlags, IntPtr pvContext)
        {
            return Hr.CannotRender;
        }

        /// <summary>
        /// Only the field changes: no filter is told to run, unlike DirectShow, which passes the
        /// state change to every filter in the graph.
        /// </summary>
        public int Run()
        {
            _state = FilterState.Running;
            return Hr.Ok;
        }

        public int Pause()
        {
            _state = FilterState.Paused;
            return Hr.Ok;
        }

        public int Stop()
        {
            _state = FilterState.Stopped;
            return Hr.Ok;
        }

        public int GetState(int msTimeout, out FilterState pfs)
        {
            pfs = _state;
            return Hr.Ok;
        }

        /// <summary>
        /// No event is ever queued, so this answers Hr.Timeout at once without waiting msTimeout,
        /// whereas DirectShow waits up to msTimeout and then returns E_ABORT.
        /// </summary>
        public int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout)
        {
            lEventCode = 0;
            lParam1 = IntPtr.Zero;
            lParam2 = IntPtr.Zero;
            return Hr.Timeout;
        }

        public int WaitForCompletion(int msTimeout, out EventCode pEvCode)
        {
            // An empty graph has nothing to play: it completes at once.
            pEvCode = EventCode.Complete;
            return Hr.Ok;
        }

        public int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2)
        {
            return Hr.Ok;
        }

        /// <summary>
        /// hwnd is kept nowhere, so no message is ever posted, unlike DirectShow, which posts lMsg
        /// to the window as events queue.
        /// </summary>
        public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData)
        {
            return Hr.Ok;
        }

        public int GetDuration(out long pDuration)
        {
            pDuration = 0;
            return Hr.Ok;
        }

        public int GetCurrentPosition(out long pCurrent)
        {
            pCurrent = 0;
            return Hr.Ok;
        }

        public int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags)
        {
            return Hr.Ok;
        }

        /// <summary>
        /// The rate is neither checked nor kept, while DirectShow rejects a rate of zero with
        /// E_INVALIDARG.
        /// </summary>
        public int SetRate(double dRate)
        {
            return Hr.Ok;
        }

        /// <summary>
        /// Any value is kept, unlike DirectShow, which accepts only -10000 (silence) to 0 (full
        /// volume); the starting 0 matches full volume.
        /// </summary>
        public int put_Volume(int lVolume)
        {
            _volume = lVolume;
            return Hr.Ok;
        }

        public int get_Volume(out int plVolume)
        {
            plVolume = _volume;
            return Hr.Ok;
        }

        private sealed class FilterList : IEnumFilters
        {
            private readonly List<IBaseFilter> _filters;
            private int _next;

            public FilterList(List<IBaseFilter> filters)
            {
                // This copies the list, so filters added or removed later don't show here, while
                // DirectShow's enumerator reports itself out of sync instead.
                _filters = new List<IBaseFilter>(filters);
            }

            public int Next(int cFilters, IBaseFilter[] ppFilter, IntPtr pcFetched)
            {
                if (_next >= _filters.Count)
                    return Hr.False;
                ppFilter[0] = _filters[_next++];
                return Hr.Ok;
            }

            public int Reset()
            {
                _next = 0;
                return Hr.Ok;
            }
        }
    }

    /// <summary>The capture graph builder: there are no capture pins to render.</summary>
    public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
    {
        private IGraphBuilder _graph;

        public int SetFiltergraph(IGraphBuilder pfg)
        {
            _graph = pfg;
            return Hr.Ok;
        }

        /// <summary>
        /// Always reports no interface without searching, unlike DirectShow, which looks on pbf and
        /// the filters connected to it.
        /// </summary>
        public int FindInterface(DsGuid pCategory, DsGuid pType, IBaseFilter pbf, DsGuid riid, out object ppint)
        {
            ppint = null;
            return Hr.NoInterface;
        }

        public int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer)
        {
            return Hr.CannotRender;
        }
    }

    /// <summary>The Video Mixing Renderer 9 filter (no pins here).</summary>
    public class VideoMixingRenderer9 : StandInFilter, IVMRFilterConfig9, IVMRSurfaceAllocatorNotify9, IVMRMixerControl9, IVMRDeinterlaceControl9
    {
        private VMR9MixerPrefs _mixingPrefs;
        private int _streams;
        private VMR9Mode _mode = VMR9Mode.Windowed;
        private IVMRSurfaceAllocator9 _allocator;

        /// <summary>
        /// The count is only stored: no input pins are created and mixing mode isn't entered,
        /// unlike the real VMR9.
        /// </summary>
        public int SetNumberOfStreams(int dwMaxStreams)
        {
            _streams = dwMaxStreams;
            return Hr.Ok;
        }

        public int SetRenderingMode(VMR9Mode Mode)
        {
            _mode = Mode;
            return Hr.Ok;
        }

        /// <summary>
        /// The allocator is kept but never called, so InitializeDevice, GetSurface and presenting
        /// never happen here.
        /// </summary>
        public int AdviseSurfaceAllocator(IntPtr dwUserID, IVMRSurfaceAllocator9 lpIVRMSurfaceAllocator)
        {
            _allocator = lpIVRMSurfaceAllocator;
            return Hr.Ok;
        }

        public int SetD3DDevice(IntPtr lpD3DDevice, IntPtr hMonitor)
        {
            return Hr.Ok;
        }

        public int GetMixingPrefs(out VMR9MixerPrefs pdwMixerPrefs)
        {
            pdwMixerPrefs = _mixingPrefs;
            return Hr.Ok;
        }

        public int SetMixingPrefs(VMR9MixerPrefs dwMixerPrefs)
        {
            _mixingPrefs = dwMixerPrefs;
            return Hr.Ok;
        }

        public int SetDeinterlaceMode(int dwStreamID, Guid lpDeinterlaceMode)
        {
            return Hr.Ok;
        }

        public int SetDeinterlacePrefs(VMR9DeinterlacePrefs dwDeinterlacePrefs)
        {
            return Hr.Ok;
        }
    }
}

namespace DirectShowLib.DES
{
    public interface IMediaDet
    {
        int put_Filename(string newVal);
    }

    /// <summary>Reads a media file's streams (DirectShow Editing Services): no file can be opened here.</summary>
    public class MediaDet : IMediaDet
    {
        public int put_Filename(string newVal)
        {
            // Fails for every file name, whereas MediaDet opens the file and reads its streams.
            return unchecked((int)0x80040218);
        }
    }}
