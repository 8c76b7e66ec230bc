/*
 * Shows a live video input, optionally with its audio, as a video element. Capture devices are
 * shared. The constructor either reuses the RELiveVideoSource or REAudioSource already registered
 * in RVInputSourceInfo for the device id and raises its reference count, or creates a new one.
 * Dispose lowers the count and disposes a source only when this element was its last user.
 * InitializeGraph takes the frame allocator from the video source and listens for its frames, and
 * the audio volume follows the parent renderer's master volume.
 */
using ProPresenter.Common;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Renderer.Enum;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;

namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    internal class RELiveVideoElement : REVideoElement
    {
        #region Member Variable

        private RELiveVideoSource _liveVideoSource;
        private REAudioSource _audioSource;

        #endregion
        #region Constructor

        public RELiveVideoElement(IRVRenderer parentRenderer, RVLiveVideo rvLive)
            : base(parentRenderer, rvLive)
        {
            // Stays UnInitialize unless the video source reports a built graph, and always when
            // rvLive is null.
            this.GraphState = VideoState.UnInitialize;

            if (rvLive != null)
            {
                // Without an InputSource no lookup is possible, so a new source is created.
                if (null != rvLive.InputSource &&
                    RVInputSourceInfo.CurrentLiveVideoDevicesInUse.ContainsKey(rvLive.InputSource.ID))
                {
                    _liveVideoSource = RVInputSourceInfo.CurrentLiveVideoDevicesInUse[rvLive.InputSource.ID];
                    _liveVideoSource.deviceRefCount++;
                }
                else
                {
                    _liveVideoSource = new RELiveVideoSource(parentRenderer, rvLive);
                }

                if (_liveVideoSource.IsGraphInitialized)
                    GraphState = VideoState.Running;

                // Audio is opened only when an audio input is set and also enabled on rvLive.
                if (null != rvLive.AudioInputSource && rvLive.IsAudioInputEnable)
                {
                    this.InitializeAudioSource(rvLive.AudioInputSource.ID);
                }
            }
        }
        /// <summary>
        /// Initializes audio source
        /// </summary>
        /// <param name="deviceID"></param>
        private void InitializeAudioSource(string deviceID)
        {
            // Only a newly created source whose graph started gets this element subscribed to
            // MasterVolumeChanged. A reused source is shared as is, and this element does not
            // subscribe.
            if (RVInputSourceInfo.CurrentAudioDevicesInUse.ContainsKey(deviceID))
            {
                _audioSource = RVInputSourceInfo.CurrentAudioDevicesInUse[deviceID];
                _audioSource.DeviceRefCount += 1;
            }
            else
            {
                _audioSource = new REAudioSource(deviceID);

                if (_audioSource.IsAudioGraphInitialized)
                {
                    RVDXRenderer parent = this.ParentRenderer as RVDXRenderer;

                    if (parent != null)
                    {
                        parent.MasterVolumeChanged += new System.Action(Renderer_MasterVolumeChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Volume Changed event handler of the parent renderer
        /// </summary>
        private void Renderer_MasterVolumeChanged()
        {
            // Sets the shared source's volume from this element's Volume scaled by the master
            // volume, as REAudioSource.SetVolume computes it.
            if (_audioSource != null)
            {
                RVDXRenderer parent = this.ParentRenderer as RVDXRenderer;

                if (parent != null)
                {
                    _audioSource.SetVolume(this.Volume, parent.MasterVolume); 
                }
            }
        }

        #endregion

        /// <summary>
        /// start the playback graph.
        /// </summary>
        internal override void Play()
        {
            // Playing only runs the base class's Initialize; the capture graph belongs to the
            // shared source.
            base.Initialize();
        }

        /// <summary>
        /// Intialize Graph
        /// </summary>
        protected override void InitializeGraph()
        {
            // Nothing is set up when the source's graph failed to build, so no allocator or frame
            // handler is attached.
            if (_liveVideoSource.IsGraphInitialized)
            {
                _allocator = this._liveVideoSource.GetAllocator();
                if (IsBackground)
                {
                    // Background elements take their size mode from the live video preference:
                    // preserving aspect ratio fits the frame, otherwise it stretches to fill.
                    if (RVPreferences.GetInstance().LiveVideo.PreserveAspectRatio)
                        SizeMode = RVScaleBehavior.ScaleToFit;
                    else
                        SizeMode = RVScaleBehavior.StretchToFill;
                }
                GetImageSize(null);
                _allocator.FrameChanged += new System.Action(_Allocator_FrameChanged);
            }
        }

        /// <summary>
        /// Get Active screen Count
        /// </summary>
        /// <returns></returns>
        protected override int GetActiveScreenCount()
        {
            // Only an enabled multi-screen setup can raise the count above one.
            int activeScreenCount = 1;
            RVPreferencesMultiScreen configuration = RVPreferencesMultiScreen.GetInstance();
            if (configuration.IsMultiScreenEnabled)
            {
                if (configuration.SelectedMultiScreenLayout == RVMultiScreenLayout.DualHead2Go)
                {
                    activeScreenCount = 2;
                }
                else if (configuration.SelectedMultiScreenLayout == RVMultiScreenLayout.TripleHead2Go)
                {
                    // TripleHead2Go maps to 3 screens and DualHead2Go to 2; other
                    // layouts count as one.
                    activeScreenCount = 3;
                }
            }
            return activeScreenCount;
        }

        internal override void Dispose()
        {
            // Base cleanup runs before the shared sources are released.
            base.Dispose();

            if (this._audioSource != null)
            {
                // A source whose device was never found was never registered, so it is disposed
                // directly below.
                if (RVInputSourceInfo.CurrentAudioDevicesInUse.ContainsKey(this._audioSource.DeviceId))
                {
                    REAudioSource existingAudioSource = RVInputSourceInfo.CurrentAudioDevicesInUse[this._audioSource.DeviceId];
                    // Example: two elements share a device with a count of 2. The first Dispose
                    // lowers it to 1; the second removes the entry and disposes the source.
                    if (existingAudioSource.DeviceRefCount > 1)
                    {
                        existingAudioSource.DeviceRefCount -= 1;
                    }
                    else
                    {
                        RVInputSourceInfo.CurrentAudioDevicesInUse.Remove(this._audioSource.DeviceId);
                        this._audioSource.Dispose();
                    }
                }
                else
                {
                    this._audioSource.Dispose();
                }
                
                this._audioSource = null;
            }

            if (null != _liveVideoSource)
            {
                // The same release rule applies to the video source, keyed by its _deviceId and
                // counted by deviceRefCount.
                if (RVInputSourceInfo.CurrentLiveVideoDevicesInUse.ContainsKey(this._liveVideoSource._deviceId))
                {
                    RELiveVideoSource existingLiveVideoSource = RVInputSourceInfo.CurrentLiveVideoDevicesInUse[this._liveVideoSource._deviceId];
                    if (existingLiveVideoSource.deviceRefCount > 1)
                    {
                        existingLiveVideoSource.deviceRefCount--;
                    }
                    else
                    {
                        RVInputSourceInfo.CurrentLiveVideoDevicesInUse.Remove(this._liveVideoSource._deviceId);
                        this._liveVideoSource.Dispose();
                    }
                }
                else
                {
                    this._liveVideoSource.Dispose();
                }

                // Nulling both references keeps a repeated Dispose from touching the shared
                // sources again.
                _liveVideoSource = null;
            }

        }
    }
   
}
