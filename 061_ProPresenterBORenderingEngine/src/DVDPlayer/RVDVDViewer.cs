/*
 * A singleton that plays DVDs through a DirectX renderer onto the DVD output devices, forwarding
 * frame-time and disc-change events from its current RVDVD clip. PlayDvd checks that a ready drive
 * holds VIDEO_TS. It then either drives the clip already running from the same disc (resume, or
 * jump to a bookmark) or renders a new slide through RenderClip and seeks to the clip's in-time.
 * IsOutputOn is recomputed from RVDVDOutputDeviceManager.OverlayDevice on every read. When the
 * media helper reports a newly added DVD drive entry while nothing is playing, the full disc
 * starts. Close disposes the instance and clears it, so GetInstance builds a fresh one.
 */
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace ProPresenter.BO.RenderingEngine.DVDPlayer
{
    public class RVDVDViewer : System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        #region [ Eject ]

        /// <summary>
        /// This calls the ANSI MCI entry point with no return buffer and no callback window, so any
        /// result text or error is discarded.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA")]
        public static extern void mciSendStringA(string lpstrCommand, string lpstrReturnString, int uReturnLength, IntPtr hwndCallback);

        #endregion

        #region [ MCI Events ]

        /// <summary>
        /// These are relayed from the current clip's VideoFrameChanged and DiscChanged events by
        /// the handlers below. DiscChanged is also raised directly when a drive is added.
        /// </summary>
        public event Action<MediaInfo> ElapsedTimeUpdated;

        public event Action<bool, long> DiscChanged;

        public event Action OnDisposed;
        #endregion

        #region [ RVDVDClip ]

        private Entities.RVDVD _DVDClip;

        public Entities.RVDVD DVDClip
        {
            get { return _DVDClip; }
            private set
            {
                // The handlers are subscribed only when a different clip is assigned. Assigning
                // the same clip again changes nothing and raises no notice.
                if (_DVDClip != value)
                {
                    _DVDClip = value;
                    _DVDClip.DiscChanged += _DVDClip_DiscChanged;
                    _DVDClip.VideoFrameChanged += _DVDClip_VideoFrameChanged;
                    OnPropertyChanged("DVDClip");
                }
            }
        }

        #endregion

        #region [ Renderer ]

        private IRVRenderer _Renderer;
        #endregion

        #region [ _defaultDVDClip ]

        /// <summary>
        /// This full-disc clip is played by GetToTitleMenu when no full-DVD clip is current.
        /// </summary>
        private readonly RVDVD _defaultDVDClip = new RVDVD();
        #endregion

        #region [ DVDMediaHelper ]

        private BO.Common.RVDVDMediaHelper _dvdMediaHelper;
        #endregion

        #region [ IsOutputOn ]

        private bool _isOutputOn = false;

        public bool IsOutputOn
        {
            get
            {
                // Every read resyncs the stored flag from the overlay device through the private
                // setter, so every read also raises PropertyChanged for IsOutputOn.
                VerifyOutputOn();
                return _isOutputOn;
            }
            private set
            {
                _isOutputOn = value;
                OnPropertyChanged("IsOutputOn");
            }
        }
        #endregion

        #region [ establish a thread safe singleton ]

        private static object _instanceLock = new object();
        private static RVDVDViewer _instance = null;
        public static RVDVDViewer GetInstance()
        {
            if (_instance == null)
            {
                lock (_instanceLock)
                {
                    if (_instance == null)
                    {
                        _instance = new RVDVDViewer();
                    }
                }
            }
            return _instance;
        }
        #endregion

        #region [ constructor ]

        private RVDVDViewer()
        {
            // The renderer is set up once for DVD output: no transitions, no multi-screen, and the
            // DVD output device manager.
            _Renderer = RVRendererManager.GetDXRenderer();
            _Renderer.UseTransition = false;
            _Renderer.DeviceManager = RVDVDOutputDeviceManager.DeviceManager;
            _Renderer.UseMultiScreen = false;
            _dvdMediaHelper = BO.Common.RVDVDMediaHelper.GetInstance();
            // This subscription is removed again in Dispose.
            _dvdMediaHelper.DvdVideoDrives.CollectionChanged += DvdVideoDrives_CollectionChanged;
            _defaultDVDClip.IsFullDVD = true;
        }


        #endregion

        #region [ Event Handler ]

        private void _DVDClip_VideoFrameChanged(MediaInfo obj)
        {
            if (ElapsedTimeUpdated != null)
                ElapsedTimeUpdated.Invoke(obj);
        }

        private void _DVDClip_DiscChanged(bool obj, long DVDID)
        {
            if (DiscChanged != null)
                DiscChanged.Invoke(obj, DVDID);
        }
        #endregion

        #region [ Methods ]
        public void SetPreviewDevice(RVDevice _DeviceForDisplay)
        {
            RVDVDOutputDeviceManager.PreviewDevice = _DeviceForDisplay;
            // The device is registered as the preview target first, and then the renderer is
            // initialized on it.
            _Renderer.InitializeRenderer(_DeviceForDisplay, false);
        }

        public void UnsetPreviewDevice(RVDevice _DeviceForDisplay)
        {
            // The preview is cleared only if it is still the given device, so releasing an older
            // device leaves a newer one in place.
            if (RVDVDOutputDeviceManager.PreviewDevice == _DeviceForDisplay)
                RVDVDOutputDeviceManager.PreviewDevice = null;
        }

        #region private

        private void VerifyOutputOn()
        {
            IsOutputOn = RVDVDOutputDeviceManager.OverlayDevice != null;
        }
        #endregion

        public void SwitchOutput()
        {
            // The getter resyncs from OverlayDevice before the branch is chosen. The flag stored
            // below is overwritten again by the device state on the next read.
            if (IsOutputOn)
            {
                IsOutputOn = false;
                RenderEngine.GetInstance().HideDVD();
            }
            else
            {
                IsOutputOn = true;
                RenderEngine.GetInstance().ShowDVD();
            }
        }
        public void Play()
        {
            if (_DVDClip != null)
            {
                // Play works as a toggle: a running clip pauses, and any other state starts
                // playback. Nothing happens when no clip has been set.
                if (_DVDClip.CurrentState == Renderer.Enum.VideoState.Running)
                {
                    DVDClip.Pause();
                }
                else
                {
                    DVDClip.Play();
                }
            }
        }

        public void PlayDvd(RVDVD dvdClip, bool forceShow = false)
        {
            dvdClip = dvdClip.Clone() as RVDVD;
            // Without a ready drive that holds VIDEO_TS, the request is dropped silently.
            if (!CheckDiscIsReady())
                return;
            // 如果即将播放的光盘为当前光盘且当前光盘正在播放或暂停
            if (DVDClip != null &&
                DVDClip.CurrentState != Renderer.Enum.VideoState.UnInitialize &&
                DVDClip.CurrentState != Renderer.Enum.VideoState.Stopped &&
                DVDClip.DvdId == dvdClip.DvdId


                )
            {
                // The same disc is already running or paused, so a paused clip is resumed first
                // instead of being rebuilt.
                if (DVDClip.CurrentState == Renderer.Enum.VideoState.Paused)
                {
                    DVDClip.Play();
                }

                // With a bookmark, the current clip jumps to it and takes the new out-time, and
                // the slide is not rendered again.
                if (dvdClip.BookmarkData != null)
                {
                    DVDClip.GoToBookmark(dvdClip.BookmarkData);

                    DVDClip.SetOutTime(dvdClip.OutTime);
                }
                else
                {
                    // Without a bookmark, the current clip is paused and the requested clip
                    // replaces it through RenderClip.
                    DVDClip.Pause();
                    RenderClip(dvdClip, forceShow);
                }
            }
            else
            {
                // A different disc, or a clip that is stopped or not initialized, is always
                // rendered fresh.
                RenderClip(dvdClip, forceShow);
            }
        }

        private void RenderClip(RVDVD dvdClip, bool forceShow = false)
        {
            // forceShow turns the output on first and initializes the renderer on the overlay
            // device, if there is one, before the slide is drawn.
            if (forceShow && !IsOutputOn)
            {
                SwitchOutput();
                if (RVDVDOutputDeviceManager.OverlayDevice != null)
                {
                    _Renderer.InitializeRenderer(RVDVDOutputDeviceManager.OverlayDevice, false);
                }
            }

            // The slide replaces whatever the renderer shows, and only then does the clip become
            // DVDClip, which subscribes its events.
            var slide = RVDisplaySlide.CreateSlide(dvdClip, false);
            _Renderer.RenderSlide(slide, true, Renderer.Enum.RenderingMode.Replace);
            DVDClip = dvdClip;

            // A clip that has a bookmark is not positioned here. Otherwise it starts at InTime,
            // inside DVDTitle when a title is given or on the clip's own timeline when not.
            if (DVDClip.BookmarkData == null)
            {
                if (dvdClip.DVDTitle != null)
                {
                    DVDClip.PlayAtTimeInTitle((int)dvdClip.DVDTitle, dvdClip.InTime);
                }
                else
                {
                    DVDClip.SetCurrentTimeOfClip(dvdClip.InTime);
                }
            }
        }

        public void PlayDvd()
        {
            var dvdClip = new RVDVD();
            dvdClip.IsFullDVD = true;
            PlayDvd(dvdClip);
        }

        public void Stop()
        {
            if (DVDClip != null && _DVDClip.CurrentState != Renderer.Enum.VideoState.Stopped)
            {
                DVDClip.Stop();
            }
        }

        public void Eject()
        {
            // Only the first CD-ROM drive found is considered. Its readiness decides whether the
            // door is opened (a disc is present) or closed.
            foreach (var driveInfo in DriveInfo.GetDrives())
            {
                if (driveInfo.DriveType == DriveType.CDRom)
                {
                    if (driveInfo.IsReady)
                    {
                        // The MCI command names the default CD audio device rather than the drive
                        // found above.
                        mciSendStringA("set CDAudio door open", null, 127, IntPtr.Zero);
                    }
                    else
                    {
                        mciSendStringA("set CDAudio door closed", null, 127, IntPtr.Zero);
                    }
                    break;
                }
            }
        }

        public void GetToTitleMenu()
        {
            // A full-DVD clip can jump to its title menu. Any other case starts the default
            // full-disc clip instead.
            if (DVDClip != null && DVDClip.IsFullDVD)
            {
                DVDClip.GoToTitleMenu();
            }
            else
            {
                PlayDvd(_defaultDVDClip);
            }
        }

        public bool CheckDVDIsPlayable()
        {
            return false;
        }

        private bool CheckDiscIsReady()
        {
            bool result = false;
            foreach (DriveInfo driveInfo in DriveInfo.GetDrives())
            {
                // This uses the same rule as the ripper: a ready CD-ROM drive whose root holds a
                // VIDEO_TS folder.
                if (driveInfo.DriveType == DriveType.CDRom && driveInfo.IsReady)
                {
                    string folder = Path.Combine(driveInfo.RootDirectory.FullName, "VIDEO_TS");
                    if (Directory.Exists(folder))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }


        private void DvdVideoDrives_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only Add notifications are handled. Removal and other changes in the drive
            // collection are ignored.
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // The new disc is started automatically only when nothing is actively running,
                    // so a clip that is playing is never interrupted.
                    if (DVDClip == null ||
                        DVDClip.CurrentState == Renderer.Enum.VideoState.UnInitialize ||
                        DVDClip.CurrentState == Renderer.Enum.VideoState.Stopped ||
                        DVDClip.CurrentState == Renderer.Enum.VideoState.Paused)
                    {
                        // Listeners get the disc ID from RVDVD.CurrentDVDID before playback
                        // starts.
                        if (DiscChanged != null)
                        {
                            DiscChanged.Invoke(true, RVDVD.CurrentDVDID);
                        }
                        PlayDvd();
                    }
                    break;
            }
        }

        public void Dispose()
        {
            // The drive subscription is removed first so that no auto-play can start while the
            // object is being torn down. The renderer cast relies on GetDXRenderer having returned
            // an RVDXRenderer.
            _dvdMediaHelper.DvdVideoDrives.CollectionChanged -= DvdVideoDrives_CollectionChanged;
            (_Renderer as RVDXRenderer).RenderingController.Dispose();
            _dvdMediaHelper.Dispose();
            if (OnDisposed != null)
            {
                // OnDisposed is raised last, after the renderer controller and media helper are
                // already disposed.
                OnDisposed.Invoke();
            }
            
        }
        #endregion

        #region [ INotifyPropertyChanged.PropertyChanged ]

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }
        #endregion

        #region IDisposable
        public static void Close()
        {
            if (_instance != null)
            {
                // This uses the same double-checked lock as GetInstance, so a concurrent
                // GetInstance call either gets the old instance or builds a new one after it is
                // cleared.
                lock (_instanceLock)
                {
                    if (_instance != null)
                    {
                        _instance.Dispose();
                        _instance = null;
                    }
                }
            }

        }
        #endregion
    }
}
