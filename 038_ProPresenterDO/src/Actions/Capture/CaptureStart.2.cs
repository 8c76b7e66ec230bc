/*
 * Holds a start-capture action that names a capture preset by identifier; an empty identifier
 * means the validator falls back to the settings document's active preset. Setting the identifier
 * raises DataModified, refreshes IsValid and records an undo step. The constructor attaches
 * handlers for validator invalidations and preset renames, and Cleanup detaches them. Serialize
 * and Deserialize move the identifier to and from the protobuf start message.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Actions.Capture
{
    public sealed partial class CaptureStart : ObservableObject, ICapture
    {
        private readonly ICapturePresetCollection _presets;
        private readonly ICaptureValidator _validator;

        public CaptureStart(ICapturePresetCollection presets, ICaptureValidator validator)
        {
            _validator = validator;
            // These subscriptions keep the validator and preset collection referencing this object
            // until Cleanup is called.
            _validator.IsValidInvalidated += Validator_IsValidInvalidated;
            _presets = presets;
            _presets.PresetRenamed += Presets_PresetRenamed;
        }

        private void Validator_IsValidInvalidated()
        {
            OnPropertyChanged(nameof(IsValid));
        }

        public UndoStack UndoStack { get; set; } = new UndoStack();

        public CaptureType CaptureType => CaptureType.Start;

        [ObservableProperty]
        private Identifier _presetIdentifier = Identifier.Empty;

        /// <summary>
        /// With no validator, the action counts as valid.
        /// </summary>
        public bool IsValid => _validator?.GetIsValid(this) ?? true;

        partial void OnPresetIdentifierChanged(Identifier oldValue, Identifier newValue)
        {
            OnDataModified();
            OnPropertyChanged(nameof(IsValid));
            UndoStack?.Commit(UndoActionTypes.ActionCaptureStartSetPreset.ToAction(),
                              this,
                              nameof(PresetIdentifier),
                              oldValue,
                              newValue);
        }

        public event System.Action DataModified;

        public void Deserialize(Action.Types.CaptureType action)
        {
            // A message without a Start part leaves the current identifier unchanged.
            if (action.Start is null)
            {
                return;
            }

            PresetIdentifier = action.Start.PresetIdentification is null || action.Start.PresetIdentification.ParameterUuid is null
                ? Identifier.Empty
                : new Identifier(action.Start.PresetIdentification);
        }

        public void Serialize(Action.Types.CaptureType action)
        {
            // The empty identifier is written as no identification, which is the inverse of
            // Deserialize.
            action.Start = new Action.Types.CaptureType.Types.CaptureStart
            {
                PresetIdentification = PresetIdentifier == Identifier.Empty
                    ? null
                    : PresetIdentifier.Serialize()
            };
        }

        public void Cleanup()
        {
            _validator.IsValidInvalidated -= Validator_IsValidInvalidated;
            _presets.PresetRenamed -= Presets_PresetRenamed;
        }

        public void CopyProperties(ICapture other)
        {
            if (other is CaptureStart capture)
            {
                // The target gets a clone rather than this instance's identifier. A null source
                // gives an identifier with an empty GUID and an empty name.
                capture.PresetIdentifier = PresetIdentifier?.Clone() ?? new Identifier(System.Guid.Empty, string.Empty);
            }
        }

        private void Presets_PresetRenamed(ICapturePreset preset)
        {
            // Only a rename of the preset this action points at, compared by ID, updates the
            // stored name.
            if (PresetIdentifier.ID != preset.ID)
            {
                return;
            }

            // The name refresh is made inside the undo stack's ignore context. With a null stack
            // the using block receives null, and the assignment still runs and still raises
            // DataModified.
            using (UndoStack?.StartIgnoreContext())
            {
                PresetIdentifier = new Identifier(preset.ID, preset.Name);
            }
        }

        private void OnDataModified() => DataModified?.Invoke();
    }
}
