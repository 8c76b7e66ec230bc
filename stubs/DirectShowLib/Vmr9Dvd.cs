// Stand-in for DirectShowLib's VMR9 and DVD interfaces: the called members only. The DVD
// navigator here has no drive: every command answers VFW_E_DVD_OPERATION_INHIBITED-like failure
// (no disc), so nothing plays.
using System;
using System.Drawing;
using DirectShowLib.Dvd;

namespace DirectShowLib
{
    public enum VMR9Mode { Windowed = 1, Windowless = 2, Renderless = 4 }

    [Flags]
    public enum VMR9MixerPrefs
    {
        None = 0, RenderTargetRGB = 0x100, RenderTargetYUV = 0x1000, RenderTargetMask = 0xff00
    }

    [Flags]
    public enum VMR9DeinterlacePrefs { NextBest = 1, BOB = 2, Weave = 4, Mask = 7 }

    [Flags]
    public enum VMR9SurfaceAllocationFlags { None = 0, ThreeDRenderTarget = 8, DXVATarget = 0x10, TextureSurface = 0x20, OffscreenSurface = 0x40 }

    /// <summary>What the VMR9 asks an allocator for.</summary>
    public struct VMR9AllocationInfo
    {
        public VMR9SurfaceAllocationFlags dwFlags;
        public int dwWidth;
        public int dwHeight;
        public int Format;
        public int Pool;
        public int MinBuffers;
        public Size szAspectRatio;
        public Size szNativeSize;
    }

    /// <summary>A frame the VMR9 hands to a presenter.</summary>
    public struct VMR9PresentationInfo
    {
        public int dwFlags;
        public IntPtr lpSurf;
        public long rtStart;
        public long rtEnd;
        public Size szAspectRatio;
    }

    public interface IVMRFilterConfig9
    {
        int SetNumberOfStreams(int dwMaxStreams);
        int SetRenderingMode(VMR9Mode Mode);
    }

    public interface IVMRSurfaceAllocatorNotify9
    {
        int AdviseSurfaceAllocator(IntPtr dwUserID, IVMRSurfaceAllocator9 lpIVRMSurfaceAllocator);
        int SetD3DDevice(IntPtr lpD3DDevice, IntPtr hMonitor);
    }

    public interface IVMRSurfaceAllocator9
    {
        int InitializeDevice(IntPtr dwUserID, ref VMR9AllocationInfo lpAllocInfo, ref int lpNumBuffers);
        int TerminateDevice(IntPtr dwID);
        int GetSurface(IntPtr dwUserID, int SurfaceIndex, int SurfaceFlags, out IntPtr lplpSurface);
        int AdviseNotify(IVMRSurfaceAllocatorNotify9 lpIVMRSurfAllocNotify);
    }

    public interface IVMRImagePresenter9
    {
        int StartPresenting(IntPtr dwUserID);
        int StopPresenting(IntPtr dwUserID);
        int PresentImage(IntPtr dwUserID, ref VMR9PresentationInfo lpPresInfo);
    }

    public interface IVMRMixerControl9
    {
        int GetMixingPrefs(out VMR9MixerPrefs pdwMixerPrefs);
        int SetMixingPrefs(VMR9MixerPrefs dwMixerPrefs);
    }

    public interface IVMRDeinterlaceControl9
    {
        int SetDeinterlaceMode(int dwStreamID, Guid lpDeinterlaceMode);
        int SetDeinterlacePrefs(VMR9DeinterlacePrefs dwDeinterlacePrefs);
    }

    [Flags]
    public enum DvdCmdFlags { None = 0, Flush = 1, SendEvents = 2, Block = 4, StartWhenRendered = 8, EndAfterRendered = 0x10 }

    public enum DvdRelativeButton { Upper = 1, Lower = 2, Left = 3, Right = 4 }

    public enum DvdOptionFlag { ResetOnStop = 1, NotifyParentalLevelChange = 2, HMSFTimeCodeEvents = 3, AudioDuringFFwdRew = 4 }

    public enum DvdMenuId { Title = 2, Root = 3, Subpicture = 4, Audio = 5, Angle = 6, Chapter = 7 }

    public enum DvdDomain { FirstPlay = 1, VideoManagerMenu = 2, VideoTitleSetMenu = 3, Title = 4, Stop = 5 }

    public enum DvdDiscSide { SideA = 1, SideB = 2 }

    [Flags]
    public enum DvdTimeCodeFlags { None = 0, FPS25 = 1, FPS30 = 2, DropFrame = 4, Interpolated = 8 }

    [Flags]
    public enum ValidUOPFlag
    {
        None = 0, PlayTitleOrAtTime = 1, PlayChapter = 2, PlayTitle = 4, Stop = 8, ReturnFromSubMenu = 0x10,
        PlayChapterOrAtTime = 0x20, PlayPrevOrReplay_Chapter = 0x40, PlayNextChapter = 0x80, PlayForwards = 0x100,
        PlayBackwards = 0x200, ShowMenuTitle = 0x400, ShowMenuRoot = 0x800
    }

    /// <summary>A time on the disc in hours, minutes, seconds and frames.</summary>
    public class DvdHMSFTimeCode
    {
        public byte bHours;
        public byte bMinutes;
        public byte bSeconds;
        public byte bFrames;
    }

    /// <summary>The video attributes of the current title.</summary>
    public struct DvdVideoAttributes
    {
        public bool panscanPermitted;
        public bool letterboxPermitted;
        public int aspectX;
        public int aspectY;
        public int frameRate;
        public int frameHeight;
        public int sourceResolutionX;
        public int sourceResolutionY;
    }

    public interface IDvdCmd
    {
        int WaitForStart();
        int WaitForEnd();
    }

    public interface IDvdControl2
    {
        int PlayTitle(int ulTitle, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int PlayChapter(int ulChapter, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int PlayAtTime(DvdHMSFTimeCode pTime, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int PlayAtTimeInTitle(int ulTitle, DvdHMSFTimeCode pStartTime, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int PlayForwards(double dSpeed, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int PlayBackwards(double dSpeed, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int PlayNextChapter(DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int PlayPrevChapter(DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int ShowMenu(DvdMenuId MenuID, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int Resume(DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int ReturnFromSubmenu(DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
        int SelectRelativeButton(DvdRelativeButton buttonDir);
        int ActivateButton();
        int SelectAtPosition(Point point);
        int ActivateAtPosition(Point point);
        int SetOption(DvdOptionFlag flag, bool fState);
        int SetState(IDvdState pState, DvdCmdFlags dwFlags, out IDvdCmd ppCmd);
    }

    public interface IDvdInfo2
    {
        int GetCurrentDomain(out DvdDomain pDomain);
        int GetCurrentUOPS(out ValidUOPFlag pulUOPs);
        int GetCurrentVideoAttributes(out DvdVideoAttributes pATR);
        int GetDVDVolumeInfo(out int pulNumOfVolumes, out int pulVolume, out DvdDiscSide pSide, out int pulNumOfTitles);
        int GetDiscID(string pszwPath, out long pullDiscID);
        int GetNumberOfChapters(int ulTitle, out int pulNumOfChapters);
        int GetTotalTitleTime(DvdHMSFTimeCode pTotalTime, out DvdTimeCodeFlags ulTimeCodeFlags);
        int GetState(out IDvdState pStateData);
    }

    /// <summary>The DVD navigator filter: no disc is ever present.</summary>
    public class DVDNavigator : StandInFilter, IDvdControl2, IDvdInfo2
    {
        /// <summary>
        /// Every command but SetOption fails with this negative HRESULT, which
        /// DsError.ThrowExceptionForHR turns into an exception; as a StandInFilter the navigator
        /// also has no output pins to render, unlike DirectShow's DVD navigator.
        /// </summary>
        private const int NoDisc = unchecked((int)0x80040290);

        private static int Refuse(out IDvdCmd ppCmd)
        {
            ppCmd = null;
            return NoDisc;
        }

        public int PlayTitle(int ulTitle, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int PlayChapter(int ulChapter, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int PlayAtTime(DvdHMSFTimeCode pTime, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int PlayAtTimeInTitle(int ulTitle, DvdHMSFTimeCode pStartTime, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int PlayForwards(double dSpeed, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int PlayBackwards(double dSpeed, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int PlayNextChapter(DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int PlayPrevChapter(DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int ShowMenu(DvdMenuId MenuID, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int Resume(DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int ReturnFromSubmenu(DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int SetState(IDvdState pState, DvdCmdFlags dwFlags, out IDvdCmd ppCmd) { return Refuse(out ppCmd); }
        public int SelectRelativeButton(DvdRelativeButton buttonDir) { return NoDisc; }
        public int ActivateButton() { return NoDisc; }
        public int SelectAtPosition(Point point) { return NoDisc; }
        public int ActivateAtPosition(Point point) { return NoDisc; }
        /// <summary>
        /// Succeeds without storing the option, so it has no effect on any later call.
        /// </summary>
        public int SetOption(DvdOptionFlag flag, bool fState) { return 0; }

        public int GetCurrentDomain(out DvdDomain pDomain)
        {
            // Reports the Stop domain along with the failure, so a caller reading pDomain despite
            // the HRESULT sees a stopped player.
            pDomain = DvdDomain.Stop;
            return NoDisc;
        }

        public int GetCurrentUOPS(out ValidUOPFlag pulUOPs)
        {
            pulUOPs = ValidUOPFlag.None;
            return NoDisc;
        }

        public int GetCurrentVideoAttributes(out DvdVideoAttributes pATR)
        {
            pATR = new DvdVideoAttributes();
            return NoDisc;
        }

        public int GetDVDVolumeInfo(out int pulNumOfVolumes, out int pulVolume, out DvdDiscSide pSide, out int pulNumOfTitles)
        {
            pulNumOfVolumes = 0;
            pulVolume = 0;
            pSide = DvdDiscSide.SideA;
            pulNumOfTitles = 0;
            return NoDisc;
        }

        public int GetDiscID(string pszwPath, out long pullDiscID)
        {
            pullDiscID = 0;
            return NoDisc;
        }

        public int GetNumberOfChapters(int ulTitle, out int pulNumOfChapters)
        {
            pulNumOfChapters = 0;
            return NoDisc;
        }

        public int GetTotalTitleTime(DvdHMSFTimeCode pTotalTime, out DvdTimeCodeFlags ulTimeCodeFlags)
        {
            // pTotalTime is left untouched, so its fields keep whatever the caller set.
            ulTimeCodeFlags = DvdTimeCodeFlags.None;
            return NoDisc;
        }

        public int GetState(out IDvdState pStateData)
        {
            // No state can be saved, so pStateData is null, and SetState likewise refuses any
            // state passed in.
            pStateData = null;
            return NoDisc;
        }
    }
}
