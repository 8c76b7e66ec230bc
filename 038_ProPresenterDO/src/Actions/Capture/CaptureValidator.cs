/*
 * Decides whether a capture action can run, and raises IsValidInvalidated whenever something that
 * decision reads may have changed. Start actions are checked against their referenced preset, or
 * the active preset when they reference none, according to the default stream's destination type.
 * Stop actions are always valid, and any other capture type is invalid. Change signals come from
 * the preset list, four validation properties of each listed preset, the active preset when it is
 * not in the list, and three Resi service properties. CaptureStart reacts by re-raising its
 * IsValid change.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;

namespace ProPresenter.DO.Actions.Capture;

[Disposable("_activePresetSubscription")]
public partial class CaptureValidator : ICaptureValidator
{
    private readonly ICaptureSettingsDocument _captureSettingsDocument;
    private readonly IResiService? _resiService;
    /// <summary>
    /// Preset property changes whose names are not in this list do not trigger revalidation.
    /// </summary>
    private static readonly string[] PresetValidationProperties = ["DefaultStream", "DiskDestination", "RTMPDestination", "ResiDestination"];

    private readonly IDisposable _activePresetSubscription;

    public event Action? IsValidInvalidated;

    public CaptureValidator(ICaptureSettingsDocument captureSettingsDocument, IResiService? resiService)
    {
        _captureSettingsDocument = captureSettingsDocument;
        _resiService = resiService;
        var presets = captureSettingsDocument.Presets;
        // Presets already in the list are hooked here. Later additions and removals are handled in
        // Presets_CollectionChanged.
        presets.CollectionChanged += Presets_CollectionChanged;
        // Subscribe to property changes on all existing presets
        presets.ForEach(p => p.PropertyChanged += Preset_PropertyChanged);

        // Subscribe to property changes on the current active preset when it is not in the list,
        // and also handle preset switching.
        _activePresetSubscription = _captureSettingsDocument
            .WhenPropertyChanges(nameof(ICaptureSettingsDocument.ActivePreset))
            .Select(_ => _captureSettingsDocument.ActivePreset)
            .StartWith(_captureSettingsDocument.ActivePreset)
            .DistinctUntilChanged()
            .Select(WatchActivePreset)
            .Switch()
            .Subscribe(_ => InvalidateIsValid());

        // The Resi service is optional. Without it, the Resi branch in GetIsValid always yields
        // false.
        if (_resiService != null)
        {
            _resiService.PropertyChanged += ResiService_PropertyChanged;
        }
    }

    private void Presets_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Handlers move with the items, and validity is invalidated on every list change because
        // preset lookup by ID or name can now resolve differently.
        e.OldItems?.OfType<ICapturePreset>().ForEach(p => p.PropertyChanged -= Preset_PropertyChanged);
        e.NewItems?.OfType<ICapturePreset>().ForEach(p => p.PropertyChanged += Preset_PropertyChanged);
        InvalidateIsValid();
    }

    private IObservable<Unit> WatchActivePreset(ICapturePreset? activePreset)
    {
        // Listed presets are already watched by Preset_PropertyChanged, so only an unlisted active
        // preset gets its own watch. The leading Unit makes every switch cause one revalidation.
        return (IsInPresets(activePreset)
            ? Observable.Empty<PropertyChangedEventArgs>()
            : activePreset.WhenPropertyChanges(PresetValidationProperties))
            .ToUnit()
            .StartWith(Unit.Default);
    }

    private bool IsInPresets(ICapturePreset? preset)
    {
        // == on interface types compares references.
        return _captureSettingsDocument.Presets.Any(p => p == preset);
    }

    private void InvalidateIsValid()
    {
        IsValidInvalidated?.Invoke();
    }

    private void Preset_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != null && PresetValidationProperties.Contains(e.PropertyName))
        {
            InvalidateIsValid();
        }
    }

    private void ResiService_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(IResiService.AuthorizationState)
            or nameof(IResiService.PluginInstalled)
            or nameof(IResiService.AccountStatus))
        {
            InvalidateIsValid();
        }
    }

    public bool GetIsValid(ICapture capture)
    {
        return capture switch
        {
            CaptureStart captureStart => GetIsValid(captureStart),
            CaptureStop => true,
            _ => false
        };
    }

    private bool GetIsValid(CaptureStart captureStart)
    {
        if (captureStart == null)
        {
            return false;
        }
        // get capture preset
        var presetIdentifier = captureStart.PresetIdentifier;
        // An empty identifier means the active preset. Otherwise the preset is looked up by ID and
        // by name through FirstOrDefaultBy.
        var preset = presetIdentifier == Identifier.Empty
            ? _captureSettingsDocument.ActivePreset
            : _captureSettingsDocument.Presets.FirstOrDefaultBy(p => p.ID == presetIdentifier.ID,
                                                               p => p.Name == presetIdentifier.Name);
        if (preset != null)
        {
            var isValid = false;
            // A missing default stream, or a destination type without a case here, leaves isValid
            // false.
            switch (preset.DefaultStream?.DestinationType)
            {
                case DestinationType.Disk:
                    isValid = preset.DiskDestination?.Location?.IsValid == true;
                    break;
                case DestinationType.RTMP:
                    var rtmpDestination = preset.RTMPDestination;
                    var diskDestination = preset.DiskDestination; // covers mirroring location
                    var mirroringEnabled = rtmpDestination != null && diskDestination != null;
                    // For example, a valid address with a disk destination whose location is
                    // invalid fails. If the disk destination is null, only the address counts.
                    isValid = rtmpDestination != null && rtmpDestination.Address.IsValidAddress();
                    if (mirroringEnabled)
                    {
                        isValid = isValid && diskDestination!.Location?.IsValid == true;
                    }
                    break;
                case DestinationType.HLS:
                    var hlsDestination = preset.HlsDestination;
                    isValid = hlsDestination != null && hlsDestination.Address.IsValidHlsAddress();
                    break;
                case DestinationType.Resi:
                    var resiDestination = preset.ResiDestination;
                    // All conditions must hold: a destination exists, the service is authorized,
                    // the plugin is installed, the account is active, and one of the service's
                    // encoder profiles has the destination's profile ID.
                    isValid = resiDestination != null && _resiService?.AuthorizationState == Pro.Common.OAuth.CredentialState.Authorized && _resiService.PluginInstalled && _resiService.AccountStatus == ProPresenter.DO.Resi.AccountStatus.Active && _resiService.ResiEncoderProfiles.Any(p => p.ID == resiDestination.Profile);
                    break;
            }
            return isValid;
        }
        // No matching preset means the action is invalid.
        return false;
    }
}
