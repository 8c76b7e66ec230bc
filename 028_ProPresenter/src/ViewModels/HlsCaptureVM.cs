/*
 * Connects an HLS capture settings screen to the capture service's current stream. Address,
 * encoder and local-copy settings are read from and written to that stream's HLS, disk and encoder
 * objects, not kept in the view model. What the user last set is remembered so it can be put back
 * when the stream switches to HLS again. SubscribeToStream moves the destination and encoder
 * handlers whenever the service replaces its stream. After any stream or destination change,
 * NotifyPropertyChanged tells bindings to reread every stream-derived property.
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

public class HlsCaptureVM : LinkedNotifyPropertyChangedBase, IHlsCaptureVM {
    private readonly ICaptureService _captureService;
    private RelativePath _customSaveLocation;
    private RelativePath _saveToLocation;
    /// <summary>
    /// These remembered values let OnDestinationTypeChanged put back the user's HLS settings after
    /// the stream targeted another destination type and then returns to HLS.
    /// </summary>
    private bool _lastSaveLocalCopyValue;
    private string _lastUsedAddress;
    private Encoder _lastUsedEncoder;
    /// <summary>
    /// This is the stream whose DestinationChanged and encoder handlers are attached, kept so they
    /// can be detached when the service hands out a different stream.
    /// </summary>
    private IStream _subscribedStream;

    private IStream Stream => _captureService.Stream;

    /// <summary>
    /// Each lookup scans the stream's destinations on every access and takes the first of that
    /// type. It yields null when there is no stream or no such destination.
    /// </summary>
    private HlsDestination HlsDestination => Stream?.OfType<HlsDestination>().FirstOrDefault();
    private DiskDestination DiskDestination => Stream?.OfType<DiskDestination>().FirstOrDefault();

    public bool SaveLocalCopy {
        // A local copy exists exactly when the stream holds an HLS destination alongside a disk
        // destination, so this reads live stream state rather than a field.
        get => HlsDestination is not null && DiskDestination is not null;
        set {
            // Without an HLS destination there is nothing to copy locally. An unchanged value is
            // ignored, so the add or remove and the notification run only on a real toggle.
            if (HlsDestination is null || SaveLocalCopy == value) {
                return;
            }

            if (value) {
                // The new disk destination uses the remembered folder when it is valid, otherwise
                // the Videos folder.
                Stream?.AddDestination(new DiskDestination() {
                    Location = _saveToLocation.IsValid ? _saveToLocation : new RelativePath(CommonPaths.VideosFolder, true)
                });
            } else if (DiskDestination is not null) {
                Stream?.RemoveDestination(DiskDestination);
            }

            _lastSaveLocalCopyValue = value;

            // Turning the copy off also clears the service's capture file.
            if (!value) {
                _captureService.CaptureFile = RelativePath.Empty();
            }

            NotifyPropertyChanged();
        }
    }

    public RelativePath SaveToLocation {
        // The fallback order is the live disk destination's folder, then the remembered folder if
        // valid, then an empty path. This keeps the last choice visible while no local copy is
        // saved.
        get => DiskDestination?.Location ?? (_saveToLocation.IsValid ? _saveToLocation : RelativePath.Empty());
        set {
            _saveToLocation = value;
            // Only a folder outside the three defaults becomes the custom entry. Picking Desktop,
            // for example, leaves the earlier custom folder in the list.
            if (!DefaultFolders.Any(folder => folder == value)) {
                _customSaveLocation = value;
            }

            if (DiskDestination is not null && DiskDestination.Location != value) {
                DiskDestination.Location = value;
            }

            NotifyPropertyChanged();
        }
    }

    public IEnumerable<RelativePath> DefaultSaveToLocations {
        get {
            // For example, after a folder is chosen in the dialog, the list has four entries: that
            // folder, then Documents, Desktop and Videos. With no custom folder, or one equal to a
            // default, it has only the three defaults.
            if (!string.IsNullOrEmpty(_customSaveLocation) && DefaultFolders.Any(folder => folder == _customSaveLocation) is false) {
                yield return _customSaveLocation;
            }

            foreach (var folder in DefaultFolders) {
                yield return folder;
            }
        }
    }

    private static IEnumerable<RelativePath> DefaultFolders {
        get {
            yield return new RelativePath(CommonPaths.DocumentsFolder, true);
            yield return new RelativePath(CommonPaths.DesktopFolder, true);
            yield return new RelativePath(CommonPaths.VideosFolder, true);
        }
    }

    public string Address {
        get => HlsDestination?.Address ?? string.Empty;
        set {
            // Writes are dropped while the stream has no HLS destination. Only accepted writes are
            // remembered for a later switch back to HLS.
            if (HlsDestination is not null) {
                HlsDestination.Address = value;
                _lastUsedAddress = value;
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

    /// <summary>
    /// Each getter builds a new RelayCommand. The encoder command can execute only for a
    /// non-default encoder.
    /// </summary>
    public ICommand SaveToOtherLocationCommand => new RelayCommand(OnSaveToLocationCommand);
    public ICommand<RelativePath> SelectDefaultLocationCommand => new RelayCommand<RelativePath>(folder => SaveToLocation = folder);
    public ICommand<Encoder> SelectEncoderCommand => new RelayCommand<Encoder>(encoder => Encoder = encoder, encoder => encoder != default);
    public ICommand SelectCustomEncoderCommand => new RelayCommand(SelectCustomEncoderCommandExecuted);

    public HlsCaptureVM(ICaptureService captureService, ICustomEncoderVM customEncoderVM) {
        _customSaveLocation = RelativePath.Empty();
        _saveToLocation = RelativePath.Empty();
        _lastUsedAddress = string.Empty;
        _lastUsedEncoder = Encoder.StreamingDefault;

        _captureService = captureService;
        CustomEncoderVM = customEncoderVM;

        // These links are registered with the base class for RaiseLinkedValues, which receives
        // both the capture service's and the stream encoder's PropertyChanged events.
        LinkAction(nameof(Stream), NotifyPropertyChanged);
        LinkProperties("Encoding", nameof(Encoder));

        _captureService.PropertyChanged += RaiseLinkedValues;
        _captureService.StreamPropertyChanged += OnStreamPropertyChanged;
        SubscribeToStream(Stream);

        // If the existing stream already targets HLS, its current settings seed the remembered
        // values. Otherwise the defaults assigned above remain.
        if (Stream?.DestinationType == DestinationType.HLS) {
            _lastUsedAddress = Address;
            _lastSaveLocalCopyValue = SaveLocalCopy;
            _saveToLocation = DiskDestination?.Location ?? RelativePath.Empty();
            _customSaveLocation = _saveToLocation;
            if (Encoder is not null) {
                _lastUsedEncoder = Encoder;
            }
        }
    }

    private void OnStreamPropertyChanged() {
        // When the service replaces its stream, the handlers must move to the new stream before
        // the UI rereads every property.
        SubscribeToStream(Stream);
        NotifyPropertyChanged();
    }

    private void SubscribeToStream(IStream stream) {
        // Returning early on the same stream keeps repeated calls from attaching the handlers
        // twice.
        if (_subscribedStream == stream) {
            return;
        }

        if (_subscribedStream is not null) {
            _subscribedStream.DestinationChanged -= OnDestinationTypeChanged;
            _subscribedStream.Encoder.PropertyChanged -= RaiseLinkedValues;
        }

        _subscribedStream = stream;

        if (_subscribedStream is not null) {
            _subscribedStream.DestinationChanged += OnDestinationTypeChanged;
            _subscribedStream.Encoder.PropertyChanged += RaiseLinkedValues;
        }
    }

    private void OnDestinationTypeChanged(DestinationType destinationType) {
        // Each setter writes through to the current stream, so this restores the address, encoder
        // and local copy onto the HLS destination just switched in. The Address and SaveLocalCopy
        // setters do nothing unless that destination is already present.
        if (destinationType == DestinationType.HLS) {
            Address = _lastUsedAddress;
            Encoder = _lastUsedEncoder;
            SaveLocalCopy = _lastSaveLocalCopyValue;
        }
    }

    /// <summary>
    /// Every listed property is derived from the stream or its destinations, so any stream change
    /// may alter all of them.
    /// </summary>
    private void NotifyPropertyChanged() {
        OnPropertyChanged(nameof(Address));
        OnPropertyChanged(nameof(Encoder));
        OnPropertyChanged(nameof(AudioOutputMap));
        OnPropertyChanged(nameof(SaveLocalCopy));
        OnPropertyChanged(nameof(SaveToLocation));
        OnPropertyChanged(nameof(DefaultSaveToLocations));
    }

    private void OnSaveToLocationCommand() {
        if (DialogHelper.SelectFolderPath(out var folderPath)) {
            SaveToLocation = new RelativePath(folderPath, true);
        }
    }

    private void SelectCustomEncoderCommandExecuted() {
        // The current encoder is passed to the custom encoder view model, and only a successful
        // result replaces it.
        if (CustomEncoderVM.TryGetCustomEncoder(DestinationType.HLS, out var encoder, Encoder)) {
            Encoder = encoder;
        }
    }
}
