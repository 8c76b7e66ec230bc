/*
 * Wraps a native video input device as an observable IVideoInputDevice. Init copies the native
 * modes, flags and audio channel count, creates one level object per audio channel and adds a
 * placeholder mode when no sized mode exists. UpdateStatus and UpdateLevels then apply later
 * status and meter readings; UpdateLevels relies on the level list that Init has filled.
 * CurrentMode is worked out on each read by matching ModeIndex against the kept modes.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;

using Pro.Common.Mathematics;
using Pro.Common.Collections;
using Pro.Localization;

using ProPresenterCore.ProCore.Interop;

using ProtoAirCast = Pro.SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types.AirCast;

namespace Pro.ssAPI.Devices
{
	[DebuggerDisplay("{Name,nq}")]
	internal class VideoInputDevice : VideoDevice, IVideoInputDevice
	{
        /// <summary>
        /// Null until an Init call finds no sized mode; CurrentMode falls back to it and
        /// UpdateStatus writes the reported mode description into its name.
        /// </summary>
        private DummyMode _dummyMode;

        public VideoModeCollection Modes { get; protected set; }

        /// <summary>
        /// If nothing matches, the placeholder is returned, which is null when sized modes exist;
        /// e.g. ModeIndex 0 after native mode 0 was zero-sized and skipped finds no match.
        /// </summary>
        public IVideoMode CurrentMode => Modes?.FirstOrDefault(mode => mode.ModeIndex == ModeIndex) ?? _dummyMode;

        /// <summary>
        /// Holds a native mode position, not a position in Modes; Init, UpdateStatus and the
        /// collection's UpdateDevice all write it.
        /// </summary>
        internal int ModeIndex { get; set; }

        public bool HasSignal { get; internal set; }

        public bool IsActive { get; internal set; }

        public bool SupportsAutoModeSelection { get; internal set; }

        public bool SupportsAudio { get; internal set; }

        public int AudioChannelCount { get; internal set; }

        public ImmutableObservableCollection<IAudioChannelLevel> ChannelLevels { get; private set; }

        public bool SupportsAlphaChannel { get; private set; }

        /// <summary>
        /// Init does not touch this value, so a setting made by a caller survives a later Init.
        /// </summary>
        public bool ShouldAutoMap { get; set; } = true;

        public VideoDeviceType Type { get; }

        /// <summary>
        /// Backing list of the concrete level objects; ChannelLevels is built over it through
        /// ConvertOneWay, and UpdateLevels writes into its entries by channel index.
        /// </summary>
        private readonly ObservableCollection<AudioChannelLevel> _channelLevels = new ObservableCollection<AudioChannelLevel>();

        public VideoInputDevice(ProVideoInputDevice nativeDevice, VideoDeviceType type = VideoDeviceType.Generic)
            : base(nativeDevice.DeviceID, nativeDevice.Name, nativeDevice.DeviceName, nativeDevice.VendorID, nativeDevice.ModelName)
        {
            Init(nativeDevice);
            // Type is assigned after Init, so it still holds its default while Init runs and
            // raises its notifications; callers that omit the type get Generic.
            Type = type;
        }

        protected void Init(ProVideoInputDevice nativeDevice)
		{
			// A fresh collection replaces the previous one, so a repeated Init drops the old modes
			// instead of appending to them.
			Modes = new VideoModeCollection();
			// Index modes may contain 0 sized modes. In 1.6, those 0 sized modes are treated as "Use device settings" (such as advanced in Datapath) and should not be displayed in the UI.
			int nativeIndex = 0;
			foreach (ProVideoMode mode in nativeDevice.Modes)
			{
				// Zero-sized modes are skipped, but each kept mode takes its native position as its
				// index, the numbering of CurrentMode; e.g. native modes [0x0, 1920x1080] give the
				// 1080 mode index 1.
				if (mode.Width > 0 && mode.Height > 0)
				{
					Modes.AddMode(mode, nativeIndex);
				}
				nativeIndex++;
			}

			// The placeholder has zero size, frame rate and index.
			if (Modes.Empty())
			{
                // Handle devices without specified modes (NDI Discovery, for example).
                _dummyMode = new DummyMode();
            }

			// Stored as a native position, which is the same numbering that the kept modes above
			// were given.
			ModeIndex = nativeDevice.CurrentMode;
			IsActive = nativeDevice.IsActive;
			HasSignal = nativeDevice.HasSignal;

			SupportsAutoModeSelection = nativeDevice.SupportsAutoModeSelection;

			SupportsAudio = nativeDevice.SupportsAudio;
			AudioChannelCount = nativeDevice.AudioChannelCount;
			// Each Init builds a new read-only wrapper over the same backing list, so the level
			// objects already in it are kept.
			ChannelLevels = new ImmutableObservableCollection<IAudioChannelLevel>(_channelLevels.ConvertOneWay<IAudioChannelLevel, AudioChannelLevel>());
			SupportsAlphaChannel = nativeDevice.SupportsAlphaKey;

			// The list only grows: entries are added until it reaches the channel count and none
			// are removed, so a later Init with fewer channels keeps the extra entries; e.g. a
			// count of 2 on an empty list adds two.
			while (AudioChannelCount > _channelLevels.Count)
			{
				_channelLevels.Add(new AudioChannelLevel());
			}

			NotifyPropertyChanges();
		}

		/// <summary>
		/// Raises a notification for each property Init assigns; CurrentMode is not among them,
		/// unlike in UpdateStatus.
		/// </summary>
		private void NotifyPropertyChanges()
		{
			OnPropertyChanged(nameof(Modes));
			OnPropertyChanged(nameof(ModeIndex));
			OnPropertyChanged(nameof(IsActive));
			OnPropertyChanged(nameof(HasSignal));
			OnPropertyChanged(nameof(SupportsAutoModeSelection));
			OnPropertyChanged(nameof(SupportsAudio));
			OnPropertyChanged(nameof(AudioChannelCount));
			OnPropertyChanged(nameof(ChannelLevels));
			OnPropertyChanged(nameof(SupportsAlphaChannel));
		}

		internal void UpdateLevels(ProAudioInputStatus inputStatus)
		{
			if (inputStatus == null)
			{
				throw new System.ArgumentNullException(nameof(inputStatus));
			}

			// Stops at the smaller of the device's and the report's channel counts; e.g. 2 device
			// channels and a 6-channel report update channels 0 and 1 only.
			for (int i = 0; i < AudioChannelCount && i < inputStatus.ChannelCount; ++i)
			{
				AudioChannelLevel channel = _channelLevels[i];

				channel.RMS = inputStatus.RmsVolume[i];
				channel.Peak = inputStatus.PeakVolume[i];
				// The native clip flag is numeric, and any nonzero value counts as clipped.
				channel.Clip = inputStatus.IsClipped[i] != 0;
			}
		}

		internal void UpdateStatus(ProVideoInputStatus inputStatus)
		{
			// The device is marked active whatever the report says; signal and mode come from the
			// report.
			IsActive = true;
			HasSignal = inputStatus.HasSignal;
			ModeIndex = inputStatus.CurrentMode;

			if (_dummyMode != null)
            {
				// This handles the case of NDI discovery, where the format is unknown in-app.
				_dummyMode.Name = inputStatus.ModeDescription;
			}

			OnPropertyChanged(nameof(IsActive));
			OnPropertyChanged(nameof(HasSignal));
			OnPropertyChanged(nameof(ModeIndex));
			// CurrentMode is announced as well because it is derived from ModeIndex and may now
			// resolve to another mode or to the renamed placeholder.
			OnPropertyChanged(nameof(CurrentMode));
		}

        /// <summary>
        /// Placeholder mode with zero size, frame rate and index; only its name can change.
        /// </summary>
        private sealed class DummyMode : IVideoMode
        {
            public string Name { get; set; } = string.Empty;

            public Vector2<int> Size => Vector2<int>.Zero;

            public float Frequency => 0;

			public int ModeIndex => 0;

            public bool Interlaced => false;
        }
    }
}
