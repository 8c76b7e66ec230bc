/*
 * Decides whether a capture action can run and tells listeners when that answer may have changed.
 * It watches the preset collection, each preset's destination properties, the document's active
 * preset, and the Resi service's authorization, plugin and account state. Any relevant change
 * raises IsValidInvalidated. GetIsValid accepts every stop capture and checks a start capture's
 * resolved preset against the destination type of its default stream.
 */
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components.WPF;
using Pro.Common.OAuth;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Resi;
using System.Reactive;
using System.Reactive.Linq;

namespace ProPresenter.DO.Actions.Capture;

/// <summary>
/// Provides validation for Capture actions
/// </summary>
[Disposable(nameof(_activePresetSubscription))]
public partial class CaptureValidator : ICaptureValidator
{
    private readonly ICaptureSettingsDocument _captureSettingsDocument;
    private readonly IResiService _resiService;
    private readonly System.IDisposable _activePresetSubscription;

    /// <summary>
    /// Propagates to the outside that the state of things has changed. Calling GetIsValid will return something different than the last time
    /// GetIsValid was called.
    /// </summary>
    public event System.Action IsValidInvalidated;

    public CaptureValidator(ICaptureSettingsDocument captureSettingsDocument, IResiService resiService)
    {
        _captureSettingsDocument = captureSettingsDocument;
        _resiService = resiService;

        var initialPresets = captureSettingsDocument.Presets;
        // These lines hook the presets present now. Presets_CollectionChanged hooks presets added
        // later and unhooks removed ones.
        initialPresets.CollectionChanged += Presets_CollectionChanged;

        initialPresets.ForEach(p => p.PropertyChanged += Preset_PropertyChanged);

        // The current ActivePreset, and each later change of it, switches to a watcher for that
        // preset. Switch drops the previous preset's watcher, and DistinctUntilChanged skips
        // reassignments of the same preset. Every emission raises IsValidInvalidated, including
        // the first one at construction.
        _activePresetSubscription = _captureSettingsDocument.WhenPropertyChanges(nameof(ICaptureSettingsDocument.ActivePreset))
            .Select(_ => _captureSettingsDocument.ActivePreset)
            .StartWith(_captureSettingsDocument.ActivePreset)
            .DistinctUntilChanged()
            .Select(WatchActivePreset)
            .Switch()
            .Subscribe(_ => InvalidateIsValid());

        if (_resiService is not null)
        {
            _resiService.PropertyChanged += ResiService_PropertyChanged;
        }
    }

    private void Presets_CollectionChanged(System.Object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // Unhooking removed presets stops them from raising invalidations after they leave the
        // collection.
        e.OldItems?
            .OfType<ICapturePreset>()
            .ForEach(p => p.PropertyChanged -= Preset_PropertyChanged);

        e.NewItems?
            .OfType<ICapturePreset>()
            .ForEach(p => p.PropertyChanged += Preset_PropertyChanged);

        InvalidateIsValid();
    }



    /// <summary>
    /// Only these preset properties affect GetIsValid, so changes to any other property raise no
    /// invalidation.
    /// </summary>
    private static readonly string[] PresetValidationProperties =
    {
        nameof(ICapturePreset.DefaultStream),
        nameof(ICapturePreset.DiskDestination),
        nameof(ICapturePreset.RTMPDestination),
        nameof(ICapturePreset.ResiDestination),
    };

    /// <summary>
    /// A preset already in the collection is covered by Preset_PropertyChanged, so here it only
    /// yields the single start value. A preset outside the collection has its validation properties
    /// observed directly.
    /// </summary>
    private System.IObservable<Unit> WatchActivePreset(ICapturePreset activePreset) =>
        (IsInPresets(activePreset)
            ? Observable.Empty<PropertyChangedEventArgs>()
            : activePreset.WhenPropertyChanges(PresetValidationProperties))
        .ToUnit()
        .StartWith(Unit.Default);

    private bool IsInPresets(ICapturePreset preset)
    {
        // Membership is tested by reference, since the comparison is between interface references.
        return _captureSettingsDocument.Presets.Any(p => p == preset);
    }

    private void InvalidateIsValid()
    {
        IsValidInvalidated?.Invoke();
    }

    private void Preset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is not null && PresetValidationProperties.Contains(e.PropertyName))
        {
            InvalidateIsValid();
        }
    }

    private void ResiService_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(IResiService.AuthorizationState):
            case nameof(IResiService.PluginInstalled):
            case nameof(IResiService.AccountStatus):
                InvalidateIsValid();
                break;
        }
    }

    public bool GetIsValid(ICapture capture)
    {
        // Any capture type other than start or stop is reported invalid.
        return capture switch
        {
            CaptureStart captureStart => GetIsValid(captureStart),
            CaptureStop _ => true,
            _ => false,
        };
    }

    private bool GetIsValid(CaptureStart captureStart)
    {
        if (captureStart is null)
        {
            return false;
        }

        var presetIdentifier = captureStart.PresetIdentifier;
        // An empty identifier falls back to the active preset. Otherwise the preset is looked up
        // by ID, with a name comparison also supplied to FirstOrDefaultBy. If no preset resolves,
        // the result is false.
        var capturePreset = presetIdentifier == Identifier.Empty
            ? _captureSettingsDocument.ActivePreset
            : _captureSettingsDocument.Presets.FirstOrDefaultBy(p => p.ID == presetIdentifier.ID,
                                                                p => p.Name == presetIdentifier.Name);
        if (capturePreset is not null)
        {
            var isValidSettings = false;
            var defaultStream = capturePreset.DefaultStream;
            if (defaultStream is null)
            {
                return false;
            }
            // Destination types not listed here leave isValidSettings false.
            switch (defaultStream.DestinationType)
            {
                case DestinationType.Disk:
                    isValidSettings = capturePreset.DiskDestination?.Location?.IsValid ?? false;
                    break;
                case DestinationType.RTMP:
                    var rtmpDestination = capturePreset.RTMPDestination;
                    var diskDestination = capturePreset.DiskDestination;
                    // Example: an RTMP preset with a valid address and a disk destination whose
                    // location is invalid fails. With no disk destination, the address alone
                    // decides.
                    var rtmpChecked = rtmpDestination is not null && diskDestination is not null;
                    isValidSettings = rtmpDestination is not null && rtmpDestination.Address.IsValidAddress();
                    if (rtmpChecked)
                    {
                        isValidSettings = isValidSettings && diskDestination.Location?.IsValid == true;
                    }

                    break;
                case DestinationType.Resi:
                    var dest = capturePreset.ResiDestination;
                    // Resi needs a destination, an authorized account with the plugin installed
                    // and Ok status, and an encoder profile whose ID equals the destination's
                    // profile. These service properties are the ones ResiService_PropertyChanged
                    // watches.
                    isValidSettings = dest is not null
                        && _resiService is not null
                        && _resiService.AuthorizationState == CredentialState.Authorized
                        && _resiService.PluginInstalled
                        && _resiService.AccountStatus == ResiAccountStatusType.Ok
                        && _resiService.ResiEncoderProfiles.Any(p => p.ID == dest?.Profile);
                    break;
            }

            return isValidSettings;
        }

        return false;
    }
}
