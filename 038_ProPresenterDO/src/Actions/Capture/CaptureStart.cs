/*
 * Models a start-capture action that refers to a capture preset by identifier, copies it to and
 * from the proto message, and records changes on its undo stack. It subscribes to the validator
 * and to the preset collection, so Cleanup must run to detach those handlers. When the referenced
 * preset is renamed, the identifier is refreshed inside the undo stack's ignore-flow context.
 * Every other change goes through SetPresetIdentifier, which raises DataModified and an IsValid
 * change notification.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Action.Types;
using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Actions.Capture;

public sealed class CaptureStart : ObservableObject, ICapture
{
    private readonly ICapturePresetCollection _presets;
    private readonly ICaptureValidator _validator;

    public CaptureStart(ICapturePresetCollection presets,
                        ICaptureValidator validator)
    {
        _validator = validator;
        _validator.IsValidInvalidated += Validator_IsValidInvalidated;
        _presets = presets;
        _presets.PresetRenamed += Presets_PresetRenamed;
    }

    private void Validator_IsValidInvalidated()
    {
        OnPropertyChanged(nameof(IsValid));
    }

    private void Presets_PresetRenamed(ICapturePreset preset)
    {
        // Renames of presets this action does not reference leave its identifier untouched.
        if (PresetIdentifier.ID != preset.ID) // preset not in use
        {
            return;
        }
        // With no undo stack the using gets null, which C# allows, and the update still runs.
        using (UndoStack?.StartIgnoreFlowContext())
        {
            PresetIdentifier = new Identifier(preset.ID, preset.Name);
        }
    }

    public CaptureType CaptureType => CaptureType.Start;
    private Identifier _presetIdentifier = Identifier.Empty;
    public Identifier PresetIdentifier
    {
        get => _presetIdentifier;
        set => SetPresetIdentifier(value, isReversible: true);
    }

    /// <summary>
    /// Without a validator the action counts as valid.
    /// </summary>
    public bool IsValid => _validator?.GetIsValid(this) ?? true;

    public event Action? DataModified;
    public UndoStack? UndoStack { get; set; } = new();

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    public void Deserialize(global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType action)
    {
        if (action.Start is not { } start)
        {
            return;
        }

        // A missing identification, or one without a parameter UUID, becomes Identifier.Empty,
        // which CaptureValidator reads as "use the active preset". The assignment goes through the
        // reversible setter, so a changed value is committed to the undo stack.
        PresetIdentifier = start.PresetIdentification is { ParameterUuid: not null }
            ? new Identifier(action.Start.PresetIdentification)
            : Identifier.Empty;
    }

    public void Serialize(global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType action)
    {
        action.Start = new global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType.Types.CaptureStart()
        {
            // An empty identifier is written as a null identification, the same case that
            // Deserialize maps back to Empty.
            PresetIdentification = PresetIdentifier == Identifier.Empty ? null : PresetIdentifier.Serialize()
        };
    }

    /// <summary>
    /// SetProperty invokes the local callback only when the value differs. The callback stores the
    /// new value, raises DataModified and an IsValid change, and when reversible commits old and
    /// new values to the undo stack without auto-finalizing.
    /// </summary>
    internal void SetPresetIdentifier(Identifier value, bool isReversible)
    {
        var oldValue = _presetIdentifier;
        void undo(Identifier newValue)
        {
            _presetIdentifier = newValue;
            OnDataModified();
            OnPropertyChanged(nameof(IsValid));

            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionCaptureStartSetPreset.ToAction(), this,
                    nameof(PresetIdentifier), oldValue, newValue, autoFinalize: false);
            }
        }
        SetProperty(oldValue, value, undo, nameof(PresetIdentifier));
    }

    public void Cleanup()
    {
        _validator.IsValidInvalidated -= Validator_IsValidInvalidated;
        _presets.PresetRenamed -= Presets_PresetRenamed;
    }

    public void CopyProperties(ICapture other)
    {
        if (other is CaptureStart start)
        {
            // The target receives a clone through its reversible setter. A null identifier falls
            // back to one built from Guid.Empty and an empty name.
            start.PresetIdentifier = PresetIdentifier?.Clone() ?? new Identifier(Guid.Empty, string.Empty);
        }
    }
}
