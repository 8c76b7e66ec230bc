/*
 * Models a stop-capture action whose only setting is whether to show an alert before stopping. It
 * copies that flag to and from the proto message and commits changes to its undo stack. It
 * subscribes to nothing, so Cleanup has nothing to detach.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Action.Types;

namespace ProPresenter.DO.Actions.Capture;

public sealed class CaptureStop : ObservableObject, ICapture
{
    private readonly ICaptureValidator _validator;

    public CaptureStop(ICaptureValidator validator)
    {
        _validator = validator;
    }

    public CaptureType CaptureType => CaptureType.Stop;
    /// <summary>
    /// A new action starts at true, but Deserialize sets false when the message has no stop part.
    /// </summary>
    private bool _showAlertBeforeStopping = true;
    public bool ShowAlertBeforeStopping
    {
        get => _showAlertBeforeStopping;
        set => SetShowAlertBeforeStopping(value, isReversible: true);
    }
    /// <summary>
    /// CaptureValidator reports every stop action as valid.
    /// </summary>
    public bool IsValid => _validator.GetIsValid(this);

    public event Action? DataModified;
    public UndoStack? UndoStack { get; set; } = new();

    public void Deserialize(global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType action)
    {
        // A null message, a missing stop part or a false flag all give false. A changed value is
        // committed through the reversible setter.
        ShowAlertBeforeStopping = action?.Stop?.ShowsAlertBeforeStopping == true;
    }

    public void Serialize(global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType action)
    {
        // A null message is left alone instead of throwing.
        if (action == null)
        {
            return;
        }
        action.Stop = new global::Pro.SerializationInterop.RVProtoData.Action.Types.CaptureType.Types.CaptureStop()
        {
            ShowsAlertBeforeStopping = ShowAlertBeforeStopping
        };
    }

    private void OnDataModified()
    {
        DataModified?.Invoke();
    }

    /// <summary>
    /// The callback runs only when the value changes. Unlike CaptureStart, it commits to the undo
    /// stack before raising DataModified and sends no IsValid notification.
    /// </summary>
    internal void SetShowAlertBeforeStopping(bool value, bool isReversible)
    {
        var oldValue = _showAlertBeforeStopping;
        void undo(bool value)
        {
            _showAlertBeforeStopping = value;
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.ActionCaptureStopShowAlert.ToAction(), this,
                    nameof(ShowAlertBeforeStopping), oldValue, value, autoFinalize: false);
            }
            OnDataModified();
        }
        SetProperty(oldValue, value, undo, nameof(ShowAlertBeforeStopping));
    }

    public void CopyProperties(ICapture other)
    {
        if (other is CaptureStop stopAction)
        {
            stopAction.ShowAlertBeforeStopping = ShowAlertBeforeStopping;
        }
    }

    public void Cleanup()
    {
    }
}
