/*
 * Connects an RTMP capture settings screen to the capture service's current stream. Address, key,
 * encoder and local-copy settings are read from and written to that stream's RTMP, disk and
 * encoder objects. The constructor attaches destination and encoder handlers to the stream present
 * at that moment. It also sets up the remembered and custom folders, first resetting an empty or
 * invalid disk folder to Videos. When the stream switches back to RTMP, OnDestinationTypeChanged
 * reapplies the remembered address, key, encoder and local-copy choice, and makes sure a save
 * folder is set.
 */
using System.Diagnostics.CodeAnalysis;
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

namespace ProPresenter.ViewModels;

public class RtmpCaptureVM : LinkedNotifyPropertyChangedBase, IRtmpCaptureVM {
    private readonly ICaptureService _captureService;
    private RelativePath _customSaveLocation;
    private RelativePath _saveToLocation;
    /// <summary>
    /// These values hold what the user last set while on RTMP, so it can be put back after the
    /// stream switches destination type and returns.
    /// </summary>
    private string _lastUsedAddress;
    private string _lastUsedKey;
    private bool _lastSaveLocalCopyValue;
    private Encoder _lastUsedEncoder;

    private IStream Stream => _captureService.Stream;

    /// <summary>
    /// Each lookup scans the stream's destinations on every access and returns the first of that
    /// type, or null when there is no stream or no match.
    /// </summary>
    private RtmpDestination RTMPDestination => Stream?.OfType<RtmpDestination>().FirstOrDefault();
    private DiskDestination DiskDestination => Stream?.OfType<DiskDestination>().FirstOrDefault();

    private static IEnumerable<RelativePath> DefaultFolders {
        get {
            yield return new RelativePath(CommonPaths.DocumentsFolder, true);
            yield return new RelativePath(CommonPaths.DesktopFolder, true);
            yield return new RelativePath(CommonPaths.VideosFolder, true);
        }
    }

    public string Address {
        get => RTMPDestination?.Address ?? string.Empty;
        set {
            if (RTMPDestination is not null) {
                RTMPDestination.Address = value;
                _lastUsedAddress = value;
            }
        }
    }

    public string Key {
        get => RTMPDestination?.Key ?? string.Empty;
        set {
            if (RTMPDestination is not null) {
                RTMPDestination.Key = value;
                _lastUsedKey = value;
            }
        }
    }

    public bool SaveLocalCopy {
        // True exactly when the stream has both an RTMP destination and a disk destination.
        get => RTMPDestination is not null && DiskDestination is not null;
        set {
            // Writes are ignored without an RTMP destination. There is no unchanged-value check,
            // so every true write adds a new DiskDestination, and this setter raises no
            // notification itself.
            if (RTMPDestination is not null) {
                if (value) {
                    var destination = new DiskDestination {
                        Location = _saveToLocation?.IsValid ?? false
                            ? _saveToLocation
                            : new RelativePath(CommonPaths.VideosFolder, true)
                    };

                    Stream?.AddDestination(destination);
                } else if (DiskDestination is not null) {
                    Stream?.RemoveDestination(DiskDestination);
                }

                _lastSaveLocalCopyValue = value;

                if (!value) {
                    // Turning the copy off also clears the service's capture file.
                    _captureService.CaptureFile = RelativePath.Empty();
                }
            }
        }
    }

    public RelativePath SaveToLocation {
        // The fallback order is the live disk destination's folder, then the remembered folder if
        // non-null and valid, then an empty path.
        get => DiskDestination?.Location ?? (_saveToLocation?.IsValid ?? false
            ? _saveToLocation
            : RelativePath.Empty());

        set {
            // Only a folder outside the three defaults replaces the custom entry, so choosing a
            // default keeps the earlier custom folder selectable.
            if (DefaultFolders.Any(f => f == value) is false) {
                _customSaveLocation = value;
            }

            if (DiskDestination is not null && DiskDestination.Location != value) {
                DiskDestination.Location = value;
            }

            _saveToLocation = value;
            // Only this property and the folder list are raised here, because the other properties
            // do not depend on the folder.
            OnPropertyChanged();
            OnPropertyChanged(nameof(DefaultSaveToLocations));
        }
    }

    public IEnumerable<RelativePath> DefaultSaveToLocations {
        get {
            // For example, a dialog-chosen folder gives four entries: that folder, then Documents,
            // Desktop and Videos. With no custom folder, or one matching a default, only the three
            // defaults remain.
            if (!string.IsNullOrEmpty(_customSaveLocation) && !DefaultFolders.Any(f => f == _customSaveLocation)) {
                yield return _customSaveLocation;
            }

            foreach (var folder in DefaultFolders) {
                yield return folder;
            }
        }
    }

    public AudioMap<Pro.DO.Audio.Bus, StreamAudioChannel> AudioOutputMap => Stream?.AudioOutputMap;

    public Encoder Encoder {
        get => Stream?.Encoder.Encoding;
        [param: DisallowNull]
        set {
            if (Stream is not null) {
                Stream.Encoder.Encoding = value;
                _lastUsedEncoder = value;
            }
        }
    }

    public ICustomEncoderVM CustomEncoderVM { get; }

    public ICommand SaveToOtherLocationCommand => new RelayCommand(OnSaveToLocationCommand);
    public ICommand<RelativePath> SelectDefaultLocationCommand => new RelayCommand<RelativePath>(OnSelectDefaultLocationCommand);
    /// <summary>
    /// The encoder command can execute only for a non-default encoder. Each getter returns a new
    /// command instance.
    /// </summary>
    public ICommand<Encoder> SelectEncoderCommand => new RelayCommand<Encoder>(SelectEncoderCommandExecuted, e => e != default);
    public ICommand SelectCustomEncoderCommand => new RelayCommand(SelectCustomEncoderCommandExecuted);

    public RtmpCaptureVM(ICaptureService captureService, ICustomEncoderVM customEncoderVM) {
        _lastUsedAddress = string.Empty;
        _lastUsedKey = string.Empty;
        _lastUsedEncoder = Encoder.StreamingDefault;
        _captureService = captureService;
        CustomEncoderVM = customEncoderVM;

        LinkAction(nameof(Stream), NotifyPropertyChanged);
        LinkProperties("Encoding", nameof(Encoder));

        _captureService.PropertyChanged += RaiseLinkedValues;
        _captureService.StreamPropertyChanged += NotifyPropertyChanged;

        // Handlers are attached only to the stream present now. A later StreamPropertyChanged only
        // raises NotifyPropertyChanged.
        if (_captureService.Stream is not null) {
            _captureService.Stream.DestinationChanged += OnDestinationTypeChanged;
            _captureService.Stream.Encoder.PropertyChanged += RaiseLinkedValues;
        }

        if (DiskDestination is not null) {
            // An existing disk destination with an empty or invalid folder is set to Videos before
            // that folder seeds the remembered and custom values below.
            if (DiskDestination.Location.IsEmpty || !DiskDestination.Location.IsValid) {
                DiskDestination.Location = new RelativePath(CommonPaths.VideosFolder, true);
            }
        }

        _saveToLocation = DiskDestination?.Location ?? RelativePath.Empty();
        _customSaveLocation = _saveToLocation;

        // Only a stream already on RTMP seeds the remembered address, key, local-copy flag and
        // encoder. Otherwise they keep the empty strings and the default streaming encoder.
        if (Stream?.DestinationType == DestinationType.RTMP) {
            _lastUsedAddress = Address;
            _lastUsedKey = Key;
            _lastSaveLocalCopyValue = SaveLocalCopy;
            if (Encoder is not null) {
                _lastUsedEncoder = Encoder;
            }
        }
    }

    private void OnDestinationTypeChanged(DestinationType destinationType) {
        if (destinationType == DestinationType.RTMP) {
            // These setters write through to the newly active RTMP destination. Address, Key and
            // SaveLocalCopy do nothing unless that destination is already on the stream.
            Address = _lastUsedAddress;
            Key = _lastUsedKey;
            Encoder = _lastUsedEncoder;
            SaveLocalCopy = _lastSaveLocalCopyValue;
            // An empty folder, coming from a disk destination with no folder or from no disk
            // destination and no valid remembered folder, is replaced by the remembered folder if
            // valid, otherwise by Videos.
            if (string.IsNullOrEmpty(SaveToLocation)) {
                SaveToLocation = _saveToLocation?.IsValid ?? false ? _saveToLocation : new RelativePath(CommonPaths.VideosFolder, true);
            }
        }
    }

    /// <summary>
    /// Rereads every stream-derived property shown on the screen after the service reports a stream
    /// change or a linked Stream change.
    /// </summary>
    private void NotifyPropertyChanged() {
        OnPropertyChanged(nameof(Address));
        OnPropertyChanged(nameof(Key));
        OnPropertyChanged(nameof(Encoder));
        OnPropertyChanged(nameof(SaveLocalCopy));
        OnPropertyChanged(nameof(SaveToLocation));
        OnPropertyChanged(nameof(DefaultSaveToLocations));
    }

    private void OnSaveToLocationCommand() {
        if (DialogHelper.SelectFolderPath(out var folderPath)) {
            SaveToLocation = new RelativePath(folderPath, true);
        }
    }

    private void OnSelectDefaultLocationCommand(RelativePath folder) {
        SaveToLocation = folder;
    }

    private void SelectEncoderCommandExecuted(Encoder encoder) {
        Encoder = encoder;
    }

    private void SelectCustomEncoderCommandExecuted() {
        // The current encoder is passed to the custom encoder view model, and only a successful
        // result replaces it.
        if (CustomEncoderVM.TryGetCustomEncoder(DestinationType.RTMP, out var encoder, Encoder)) {
            Encoder = encoder;
        }
    }
}
