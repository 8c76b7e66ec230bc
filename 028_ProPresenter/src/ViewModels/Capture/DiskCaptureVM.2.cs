/*
 * A view model for the disk-recording settings of the capture service's current stream: save
 * folder, codec, encoder and audio output map. Getters read through to the stream's encoder and
 * its disk destination, with fallbacks when either is missing. Setters write to the stream and
 * remember the value. When the stream's destination type changes to disk, the remembered codec,
 * encoder and folder are applied again. The codec list is fetched asynchronously the first time it
 * is read.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.DO.Audio;
using Pro.DO.Storage;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Capture;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Capture;

namespace ProPresenter.ViewModels.Capture
{
	public class DiskCaptureVM: LinkedNotifyPropertyChangedBase, IDiskCaptureVM
	{
		readonly ICaptureService _captureService;
		readonly ICustomEncoderVM _customEncoderVM;
		/// <summary>
		/// Holds the most recently chosen folder that is not one of the default folders, so it can
		/// be listed ahead of them.
		/// </summary>
		RelativePath _customSaveLocation;
		RelativePath _saveToLocation = RelativePath.Empty();
		/// <summary>
		/// Last codec and encoder used for disk recording, applied again by
		/// OnDestinationTypeChanged.
		/// </summary>
		Codec _lastUsedCodeccodec = Codec.H264;
		Encoder _lastUsedEncoder = Encoder.DiskDefault;
		IReadOnlyList<Codec>? _codecs;
		/// <summary>
		/// Makes sure LoadCodecs is started at most once, even while its result is still pending.
		/// </summary>
		bool _codecsRequested;

		IStream? Stream => _captureService.Stream;
		DiskDestination? DiskDestination => Stream?.OfType<DiskDestination>().FirstOrDefault();

		/// <summary>
		/// Built fresh on each enumeration, in the order Documents, Desktop, Videos; used both for
		/// the menu and to tell custom folders apart.
		/// </summary>
		IEnumerable<RelativePath> DefaultFolders
		{
			get
			{
				yield return new RelativePath(CommonPaths.DocumentsFolder, relative: true);
				yield return new RelativePath(CommonPaths.DesktopFolder, relative: true);
				yield return new RelativePath(CommonPaths.VideosFolder, relative: true);
			}
		}

		public RelativePath SaveToLocation
		{
			// The disk destination's location wins; without one, the cached location is used only
			// if valid, otherwise an empty path.
			get => DiskDestination?.Location ?? (_saveToLocation?.IsValid == true ? _saveToLocation : RelativePath.Empty());
			set
			{
				// A non-default folder is recorded as custom even when there is no disk
				// destination, but the cached location changes only when there is one.
				if (!DefaultFolders.Any(f => f == value))
					_customSaveLocation = value;

				if (DiskDestination != null)
				{
					DiskDestination.Location = value;
					_saveToLocation = value;
				}
			}
		}

		public IEnumerable<RelativePath>? DefaultSaveToLocations
		{
			get
			{
				// Choosing Videos, for example, yields just the three defaults, because the custom
				// entry is skipped when it matches a default.
				if (!string.IsNullOrEmpty(_customSaveLocation) && !DefaultFolders.Any(f => f == _customSaveLocation))
					yield return _customSaveLocation;

				foreach (RelativePath defaultFolder in DefaultFolders)
					yield return defaultFolder;
			}
		}

		public Codec Codec
		{
			get => Stream?.Encoder.Codec ?? Codec.Dvrp;
			set
			{
				if (Stream != null)
				{
					Stream.Encoder.Codec = value;
					_lastUsedCodeccodec = value;
				}
			}
		}

		public Encoder? Encoder
		{
			get => Stream?.Encoder.Encoding;
			[param: DisallowNull]
			set
			{
				if (Stream != null)
				{
					Stream.Encoder.Encoding = value;
					_lastUsedEncoder = value;
				}
			}
		}

		public IEnumerable<Codec> Codecs
		{
			get
			{
				if (!_codecsRequested)
				{
					_codecsRequested = true;
					LoadCodecs();
				}
				// Until the load finishes, or if it yields null, the list holds only the current
				// codec, so a bound selection still finds its item.
				return _codecs ?? new[] { Codec };
			}
		}

		public AudioMap<Bus, StreamAudioChannel>? AudioOutputMap => Stream?.AudioOutputMap;

		public ICommand<RelativePath> SelectDefaultLocationCommand => new RelayCommand<RelativePath>(OnSelectDefaultLocationCommand);
		public ICommand SaveToOtherLocationCommand => new RelayCommand(OnSaveToLocationCommand);
		/// <summary>
		/// Execution is allowed only for a non-null encoder.
		/// </summary>
		public ICommand<Encoder> SelectEncoderCommand => new RelayCommand<Encoder>(SelectEncoderCommandExecuted, e => e != null);
		public ICommand SelectCustomEncoderCommand => new RelayCommand(SelectCustomEncoderCommandExecuted);

		public DiskCaptureVM(ICaptureService captureService, ICustomEncoderVM customEncoderVM)
		{
			_captureService = captureService;
			_customEncoderVM = customEncoderVM;
			LinkAction(nameof(Stream), NotifyPropertyChanged);
			_captureService.PropertyChanged += RaiseLinkedValues;

			_captureService.StreamPropertyChanged += NotifyPropertyChanged;
			if (_captureService.Stream != null)
				_captureService.Stream.DestinationChanged += OnDestinationTypeChanged;

			if (DiskDestination != null)
			{
				// An empty or invalid location on an existing disk destination is replaced with
				// the Videos folder.
				if (DiskDestination.Location.IsEmpty || !DiskDestination.Location.IsValid)
					DiskDestination.Location = new RelativePath(CommonPaths.VideosFolder, relative: true);
			}

			_saveToLocation = DiskDestination?.Location ?? RelativePath.Empty();
			_customSaveLocation = _saveToLocation;

			// Codec and encoder are taken as disk defaults only when the stream already records to
			// disk.
			if (Stream?.DestinationType == DestinationType.Disk)
			{
				_lastUsedCodeccodec = Codec;
				if (Encoder != null)
					_lastUsedEncoder = Encoder;
			}
		}

		void OnDestinationTypeChanged(DestinationType destinationType)
		{
			if (Stream?.DestinationType == DestinationType.Disk)
			{
				// Assigning through the properties writes the values to the stream. The folder is
				// filled in only when empty, preferring a valid cached folder, else Videos.
				Codec = _lastUsedCodeccodec;
				Encoder = _lastUsedEncoder;
				if (string.IsNullOrEmpty(SaveToLocation))
					SaveToLocation = _saveToLocation?.IsValid == true ? _saveToLocation : new RelativePath(CommonPaths.VideosFolder, relative: true);
			}
		}

		void NotifyPropertyChanged()
		{
			OnPropertyChanged(nameof(SaveToLocation));
			OnPropertyChanged(nameof(DefaultSaveToLocations));
			OnPropertyChanged(nameof(Codec));
			OnPropertyChanged(nameof(Encoder));
		}

		async void LoadCodecs()
		{
			// When the await completes, raising Codecs makes bindings read the getter again, which
			// now returns the loaded list.
			_codecs = await _captureService.GetAvailableCodecsAsync(DestinationType.Disk);
			OnPropertyChanged(nameof(Codecs));
		}

		void OnSelectDefaultLocationCommand(RelativePath folder) => SaveToLocation = folder;

		void OnSaveToLocationCommand()
		{
			// Cancelling the dialog leaves the location unchanged.
			if (DialogHelper.SelectFolderPath(out string? selectedFolder))
				SaveToLocation = new RelativePath(selectedFolder, relative: true);
		}

		void SelectEncoderCommandExecuted(Encoder? encoder) => Encoder = encoder;

		void SelectCustomEncoderCommandExecuted()
		{
			// The current encoder is passed as the starting point, and it is replaced only when
			// the call returns true.
			if (_customEncoderVM.TryGetCustomEncoder(DestinationType.Disk, out Encoder? encoder, Encoder))
				Encoder = encoder!;
		}
	}
}
