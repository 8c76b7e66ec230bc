/*
 * A view model for the RTMP streaming settings of the capture service's current stream: server
 * address, key, encoder, and an optional local recording copy with its folder. Most properties
 * read and write through to the first RtmpDestination and DiskDestination found in the stream, so
 * their setters do nothing when those destinations are absent. Setters also record the values they
 * apply in private fields. When the stream reports that its destination type has switched back to
 * RTMP, those values are written back. Change events from the service and the stream are relayed
 * so every bound property refreshes together.
 */
using Pro.Common.Components;
using Pro.DO.Audio;
using Pro.DO.Storage;
using ProPresenter.DO;
using ProPresenter.DO.Capture;
using Pro.UI.Components;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;

using ICommand = System.Windows.Input.ICommand;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Capture;

namespace ProPresenter.ViewModels
{
    public class RtmpCaptureVM : LinkedNotifyPropertyChangedBase, IRtmpCaptureVM
    {
        private IStream? Stream => _captureService.Stream;
        /// <summary>
        /// Each access queries the stream again, so these always reflect the current destinations;
        /// only the first destination of each type is used.
        /// </summary>
        private RtmpDestination? RTMPDestination => Stream?.OfType<RtmpDestination>().FirstOrDefault();
        private DiskDestination? DiskDestination => Stream?.OfType<DiskDestination>().FirstOrDefault();

        /// <summary>
        /// A new sequence is built on every access, always in this order: Documents, Desktop,
        /// Videos.
        /// </summary>
        private static IEnumerable<RelativePath> DefaultFolders
        {
            get
            {
                yield return new(CommonPaths.DocumentsFolder, true);
                yield return new(CommonPaths.DesktopFolder, true);
                yield return new(CommonPaths.VideosFolder, true);
            }
        }
        
        public string Address
        {
            get => RTMPDestination?.Address ?? string.Empty;

            set
            {
                if (RTMPDestination is not null)
                {
                    RTMPDestination.Address = value;
                    // The value is remembered only when it was actually applied, so a later switch
                    // back to RTMP restores what the stream last held.
                    _lastUsedAddress = value;
                }
            }
        }

        public string Key
        {
            get => RTMPDestination?.Key ?? string.Empty;

            set
            {
                if (RTMPDestination is not null)
                {
                    RTMPDestination.Key = value;
                    _lastUsedKey = value;
                }
            }
        }

        public bool SaveLocalCopy
        {
            // True only when the stream has both an RTMP destination and a disk destination.
            get => RTMPDestination is not null && DiskDestination is not null;

            set
            {
                if (RTMPDestination is not null)
                {
                    if (value)
                    {
                        // Falls back to the Videos folder when the remembered location is null or
                        // invalid.
                        DiskDestination diskDestination = new()
                        {
                            Location = _saveToLocation?.IsValid ?? false ? _saveToLocation : new(CommonPaths.VideosFolder, true)
                        };
                        Stream?.AddDestination(diskDestination);
                    }
                    else if (DiskDestination is not null)
                    {
                        Stream?.RemoveDestination(DiskDestination);
                    }

                    _lastSaveLocalCopyValue = value;

                    if (!value)
                    {
                        // Turning the local copy off also clears the service's capture file path.
                        _captureService.CaptureFile = RelativePath.Empty();
                    }
                }
            }
        }

        public RelativePath SaveToLocation
        {
            // Without a disk destination, this shows the remembered location if it is valid,
            // otherwise an empty path.
            get => DiskDestination?.Location ?? (_saveToLocation?.IsValid ?? false ? _saveToLocation : RelativePath.Empty());
            set
            {
                // Any path outside the three defaults is kept as the custom entry for the location
                // list, even when there is no disk destination to apply it to.
                if (!DefaultFolders.Any(f => f == value))
                {
                    _customSaveLocation = value;
                }

                if (DiskDestination is not null)
                {
                    DiskDestination.Location = value;
                    _saveToLocation = value;
                }
            }
        }

        public IEnumerable<RelativePath> DefaultSaveToLocations
        {
            get
            {
                // The custom folder comes first unless it is empty or is already a default. For a
                // chosen folder X, the list yields X, Documents, Desktop, Videos.
                if (!string.IsNullOrEmpty(_customSaveLocation) && !DefaultFolders.Any(f => f == _customSaveLocation))
                {
                    yield return _customSaveLocation;
                }
                foreach (RelativePath folder in DefaultFolders)
                {
                    yield return folder;
                }
            }
        }

        public AudioMap<Bus, StreamAudioChannel>? AudioOutputMap => Stream?.AudioOutputMap;

        public Encoder? Encoder
        {
            get => Stream?.Encoder.Encoding;
            // Callers must not pass null, which is why the value is used with the null-forgiving
            // operator below.
            [param: DisallowNull]
            set
            {
                if (Stream is not null)
                {
                    Stream.Encoder.Encoding = value!;
                    _lastUsedEncoder = value!;
                }
            }
        }

        public ICustomEncoderVM CustomEncoderVM { get; }

        /// <summary>
        /// Each getter returns a new command instance.
        /// </summary>
        public ICommand SaveToOtherLocationCommand => new RelayCommand(OnSaveToLocationCommand);
        public ICommand<RelativePath> SelectDefaultLocationCommand => new RelayCommand<RelativePath>(OnSelectDefaultLocationCommand);
        /// <summary>
        /// The can-execute check rejects a null encoder.
        /// </summary>
        public ICommand<Encoder> SelectEncoderCommand => new RelayCommand<Encoder>(SelectEncoderCommandExecuted, (e) => e != null);
        public ICommand SelectCustomEncoderCommand => new RelayCommand(SelectCustomEncoderCommandExecuted);

        private readonly ICaptureService _captureService;

        private RelativePath? _customSaveLocation;
        private RelativePath? _saveToLocation;

        private string _lastUsedAddress;
        private string _lastUsedKey;
        private bool _lastSaveLocalCopyValue;
        private Encoder _lastUsedEncoder;


        public RtmpCaptureVM(ICaptureService captureService, ICustomEncoderVM customEncoderVM)
        {
            _lastUsedAddress = string.Empty;
            _lastUsedKey = string.Empty;
            _lastUsedEncoder = Encoder.RtmpDefault;

            _captureService = captureService;
            CustomEncoderVM = customEncoderVM;

            // Through the base class, a "Stream" change refreshes every bound property, and
            // "Encoding" changes are re-raised as Encoder.
            LinkAction("Stream", NotifyPropertyChanged);
            LinkProperties("Encoding", "Encoder");

            _captureService.PropertyChanged += RaiseLinkedValues;
            _captureService.StreamPropertyChanged += NotifyPropertyChanged;
            // Handlers are attached only to the stream that exists at construction time.
            if (_captureService.Stream is not null)
            {
                _captureService.Stream.DestinationChanged += OnDestinationTypeChanged;
                _captureService.Stream.Encoder.PropertyChanged += RaiseLinkedValues;
            }

            if (DiskDestination is not null)
            {
                // An empty or invalid stored location is replaced with the Videos folder before it
                // is read below.
                if (DiskDestination.Location.IsEmpty || !DiskDestination.Location.IsValid)
                {
                    DiskDestination.Location = new(CommonPaths.VideosFolder, true);
                }
            }

            _saveToLocation = DiskDestination?.Location ?? RelativePath.Empty();
            // The custom entry starts as the current location, so a non-default folder already in
            // use appears in the list.
            _customSaveLocation = _saveToLocation;

            // The remembered values are seeded from the stream only when it is currently RTMP.
            // Otherwise they keep the empty strings and Encoder.RtmpDefault set above.
            if (Stream?.DestinationType == DestinationType.Rtmp)
            {
                _lastUsedAddress = Address;
                _lastUsedKey = Key;
                _lastSaveLocalCopyValue = SaveLocalCopy;
                if (Encoder is not null)
                {
                    _lastUsedEncoder = Encoder;
                }
            }
        }

        private void OnDestinationTypeChanged(DestinationType destinationType)
        {
            // SaveLocalCopy is restored after Address, Key and Encoder. Setting it to true creates
            // the disk destination, which SaveToLocation needs before it can apply a folder. An
            // empty location is then filled with the remembered folder if it is valid, or
            // otherwise the Videos folder.
            if (destinationType == DestinationType.Rtmp)
            {
                Address = _lastUsedAddress;
                Key = _lastUsedKey;
                Encoder = _lastUsedEncoder;
                SaveLocalCopy = _lastSaveLocalCopyValue;
                if (string.IsNullOrEmpty(SaveToLocation))
                {
                    SaveToLocation = _saveToLocation?.IsValid ?? false ? _saveToLocation : new(CommonPaths.VideosFolder, true);
                }
            }
        }

        /// <summary>
        /// Raises change events for all bound settings at once, because a stream or destination
        /// change can affect any of them.
        /// </summary>
        private void NotifyPropertyChanged()
        {
            OnPropertyChanged(nameof(Address));
            OnPropertyChanged(nameof(Key));
            OnPropertyChanged(nameof(Encoder));
            OnPropertyChanged(nameof(SaveLocalCopy));
            OnPropertyChanged(nameof(SaveToLocation));
            OnPropertyChanged(nameof(DefaultSaveToLocations));
        }

        private void OnSaveToLocationCommand()
        {
            // The location changes only when the user confirms a folder in the dialog.
            if (Pro.UI.Utility.DialogHelper.SelectFolderPath(out string path))
            {
                SaveToLocation = new(path, true);
            }
        }

        private void OnSelectDefaultLocationCommand(RelativePath folder)
        {
            SaveToLocation = folder;
        }

        private void SelectEncoderCommandExecuted(Encoder encoder)
        {
            Encoder = encoder;
        }

        private void SelectCustomEncoderCommandExecuted()
        {
            // The current encoder is passed as the starting point, and the result is applied only
            // when the custom encoder dialog succeeds.
            if (CustomEncoderVM.TryGetCustomEncoder(DestinationType.Rtmp, out Encoder? encoder, Encoder))
            {
                Encoder = encoder;
            }
        }
    }
}
