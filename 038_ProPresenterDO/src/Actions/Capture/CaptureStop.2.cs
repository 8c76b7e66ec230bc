/*
 * Holds a stop-capture action whose only setting is whether to show an alert before stopping.
 * Changing that flag records an undo step and raises DataModified. Serialize and Deserialize move
 * the flag to and from the protobuf stop message.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using ProPresenter.DO.Capture;

namespace ProPresenter.DO.Actions.Capture
{
    public sealed partial class CaptureStop : ObservableObject, ICapture
    {
        private readonly ICaptureValidator _validator;

        public CaptureStop(ICaptureValidator validator)
        {
            _validator = validator;
        }
        public UndoStack UndoStack { get; set; } = new UndoStack();

        public CaptureType CaptureType => CaptureType.Stop;

        [ObservableProperty]
        private bool _showAlertBeforeStopping = true;

        partial void OnShowAlertBeforeStoppingChanged(bool oldValue, bool newValue)
        {
            UndoStack?.Commit(UndoActionTypes.ActionCaptureStopShowAlert.ToAction(),
                              this,
                              nameof(ShowAlertBeforeStopping),
                              oldValue,
                              newValue);

            OnDataModified();
        }

        /// <summary>
        /// Validity is delegated to the validator; CaptureValidator returns true for every
        /// CaptureStop.
        /// </summary>
        public bool IsValid => _validator.GetIsValid(this);

        public event System.Action DataModified;

        public void Deserialize(Action.Types.CaptureType action)
        {
            ShowAlertBeforeStopping = action?.Stop?.ShowsAlertBeforeStopping ?? false;
        }

        public void Serialize(Action.Types.CaptureType action)
        {
            // A null message is left as it is rather than created.
            if (action is null)
            {
                return;
            }

            action.Stop = new Action.Types.CaptureType.Types.CaptureStop
            {
                ShowsAlertBeforeStopping = ShowAlertBeforeStopping
            };
        }

        private void OnDataModified() => DataModified?.Invoke();

        public void CopyProperties(ICapture other)
        {
            if (other is CaptureStop capture)
            {
                capture.ShowAlertBeforeStopping = ShowAlertBeforeStopping;
            }
        }

        /// <summary>
        /// There is nothing to detach, because the constructor subscribes to no events.
        /// </summary>
        public void Cleanup()
        {
        }
    }
}
