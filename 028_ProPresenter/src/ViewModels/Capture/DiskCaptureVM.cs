/*
 * View model for disk capture settings. It reads and writes the save location, codec, encoder and
 * audio map on the capture service's current stream, through that stream's first disk destination
 * and its encoder. Codec, encoder and location values set while a stream exists are remembered,
 * and are put back when the destination-changed event fires and the stream's destination type is
 * Disk. On relayed change notifications, NotifyPropertyChanged re-raises the location, location
 * list, codec and encoder together. The codec list is loaded asynchronously on its first read.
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
    public class DiskCaptureVM : LinkedNotifyPropertyChangedBase, IDiskCaptureVM
    {
        private readonly ICaptureService _captureService;
        private readonly ICustomEncoderVM _customEncoderVM;
        /// <summary>
        /// Shown first in DefaultSaveToLocations when it is not one of the default folders.
        /// </summary>
        private RelativePath _customSaveLocation;
        /// <summary>
        /// The remembered values here and below are restored by OnDestinationTypeChanged.
        /// </summary>
        private RelativePath _saveToLocation = RelativePath.Empty();
        private Codec _lastUsedCodeccodec = Codec.Png;
        private Encoder _lastUsedEncoder = Encoder.DiskDefault;

        private IStream Stream => _captureService.Stream;
        /// <summary>
        /// Null when there is no stream or the stream has no disk destination.
        /// </summary>
        private DiskDestination DiskDestination => Stream?.OfType<DiskDestination>().FirstOrDefault();

        public RelativePath SaveToLocation
        {
            // The live destination wins; otherwise the cached value is returned only if valid,
            // else an empty path.
            get => DiskDestination?.Location ?? (_saveToLocation?.IsValid == true ? _saveToLocation : RelativePath.Empty());
            set
            {
                // A value that matches no default folder becomes the custom location even when no
                // disk destination exists.
                if (DefaultFolders.All(f => f != value)) _customSaveLocation = value;
                // Without a disk destination neither the stream nor the cache is updated.
                if (DiskDestination != null)
                {
                    DiskDestination.Location = value;
                    _saveToLocation = value;
                }
            }
        }

        /// <summary>
        /// Creates new instances on every enumeration.
        /// </summary>
        private IEnumerable<RelativePath> DefaultFolders
        {
            get
            {
                yield return new RelativePath(CommonPaths.DocumentsFolder, true);
                yield return new RelativePath(CommonPaths.DesktopFolder, true);
                yield return new RelativePath(CommonPaths.VideosFolder, true);
            }
        }
        public IEnumerable<RelativePath> DefaultSaveToLocations
        {
            get
            {
                // The custom entry comes first, and only when it is set and not a default, so no
                // folder is listed twice.
                if (!string.IsNullOrEmpty(_customSaveLocation) && DefaultFolders.All(f => f != _customSaveLocation))
                {
                    yield return _customSaveLocation;
                }

                foreach (var folder in DefaultFolders)
                {
                    yield return folder;
                }
            }
        }

        public Codec Codec
        {
            // With no stream this reports H264, while the remembered codec starts as Png.
            get => Stream?.Encoder.Codec ?? Codec.H264;
            set
            {
                if (Stream != null)
                {
                    Stream.Encoder.Codec = value;
                    _lastUsedCodeccodec = value;
                }
            }
        }

        public Encoder Encoder
        {
            // Null when there is no stream.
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

        private bool _codecsRequested;
        private IReadOnlyList<Codec> _codecs;
        public IEnumerable<Codec> Codecs
        {
            get
            {
                if (!_codecsRequested)
                {
                    // Set before loading so that reads during the pending load do not start
                    // another one.
                    _codecsRequested = true;
                    LoadCodecs();
                }

                // Until the load completes, or if it yields null, the list holds only the current
                // codec.
                return _codecs ?? new[] { Codec };
            }
        }

        public AudioMap<Bus, StreamAudioChannel> AudioOutputMap => Stream?.AudioOutputMap;

        public DiskCaptureVM(ICaptureService captureService, ICustomEncoderVM customEncoderVM)
        {
            _captureService = captureService;
            _customEncoderVM = customEncoderVM;

            LinkAction("Stream", NotifyPropertyChanged);
            _captureService.PropertyChanged += RaiseLinkedValues;
            _captureService.StreamPropertyChanged += NotifyPropertyChanged;
            // Only the stream present at construction gets this handler.
            if (_captureService.Stream != null) _captureService.Stream.DestinationChanged += OnDestinationTypeChanged;

            if (DiskDestination != null)
            {
                // An empty or invalid destination location is replaced with the Videos folder.
                if (DiskDestination.Location.IsEmpty || !DiskDestination.Location.IsValid)
                {
                    DiskDestination.Location = new RelativePath(CommonPaths.VideosFolder, true);
                }
            }

            _saveToLocation = DiskDestination?.Location ?? RelativePath.Empty();
            // The starting location counts as custom, so it is listed if it isn't a default
            // folder.
            _customSaveLocation = _saveToLocation;
            // Current settings are captured only when the stream targets disk.
            if (Stream?.DestinationType == DestinationType.Disk)
            {
                _lastUsedCodeccodec = Codec;
                if (Encoder != null) _lastUsedEncoder = Encoder;
            }
        }

        private void OnDestinationTypeChanged(DestinationType destinationType)
        {
            if (Stream?.DestinationType == DestinationType.Disk)
            {
                // These setters do nothing when there is no stream.
                Codec = _lastUsedCodeccodec;
                Encoder = _lastUsedEncoder;

                // An existing location is kept; only an empty one falls back to the cache or the
                // Videos folder.
                if (string.IsNullOrEmpty(SaveToLocation))
                {
                    SaveToLocation = _saveToLocation?.IsValid == true ? _saveToLocation : new RelativePath(CommonPaths.VideosFolder, true);
                }
            }
        }

        private void NotifyPropertyChanged()
        {
            OnPropertyChanged(nameof(SaveToLocation));
            OnPropertyChanged(nameof(DefaultSaveToLocations));
            OnPropertyChanged(nameof(Codec));
            OnPropertyChanged(nameof(Encoder));
        }

        /// <summary>
        /// Async void: the result is stored and then Codecs is re-raised so bindings re-read it.
        /// </summary>
        private async void LoadCodecs()
        {
            _codecs = await _captureService.GetAvailableCodecsAsync(DestinationType.Disk);
            OnPropertyChanged(nameof(Codecs));
        }

        /// <summary>
        /// Each read of this property builds a new command.
        /// </summary>
        public ICommand<RelativePath> SelectDefaultLocationCommand => new RelayCommand<RelativePath>(OnSelectDefaultLocationCommand);
        private void OnSelectDefaultLocationCommand(RelativePath folder)
        {
            SaveToLocation = folder;
        }

        public ICommand SaveToOtherLocationCommand => new RelayCommand(OnSaveToLocationCommand);
        private void OnSaveToLocationCommand()
        {
            if (DialogHelper.SelectFolderPath(out var directory)) SaveToLocation = new RelativePath(directory, true);
        }

        /// <summary>
        /// The can-execute check rejects null, matching the setter's DisallowNull.
        /// </summary>
        public ICommand<Encoder> SelectEncoderCommand => new RelayCommand<Encoder>(SelectEncoderCommandExecuted, e => e != null);
        private void SelectEncoderCommandExecuted(Encoder encoder)
        {
            Encoder = encoder;
        }

        public ICommand SelectCustomEncoderCommand => new RelayCommand(SelectCustomEncoderCommandExecuted);
        private void SelectCustomEncoderCommandExecuted()
        {
            // The encoder changes only when the custom encoder view model reports success.
            if (_customEncoderVM.TryGetCustomEncoder(DestinationType.Disk, out var encoder, Encoder))
            {
                Encoder = encoder;
            }
        }
    }
}
