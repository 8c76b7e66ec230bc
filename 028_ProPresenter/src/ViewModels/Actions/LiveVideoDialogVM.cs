/*
 * Backs the live video action dialog by exposing the inputs offered by the dialog service and
 * reading and writing the input stored on the media action's live video settings. OnContextChanged
 * moves a property-changed subscription from the old action's live video object to the new one.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.LiveVideo;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.Actions
{
    /// <summary>
    /// View model for the actions dialog of the live video action type.
    /// </summary>
    public class LiveVideoDialogVM : ActionDialogContentVM
    {
        #region Fields

        private readonly ILiveVideoDialogService _service;

        #endregion

        #region Properties

        public IEnumerable<LiveVideoInput> AvailableInputs => _service.AvailableInputs;

        public LiveVideoInput LiveVideoInput
        {
            // Casts without a check, so the context action must be a MediaAction; any other type
            // throws InvalidCastException.
            get => ((MediaAction)Action).LiveVideo.LiveVideo.Input;
            set => ((MediaAction)Action).LiveVideo.LiveVideo.Input = value;
        }

        public ICommand OpenSetupCommand => new RelayCommand(() => _service.OpenSetup(LiveVideoInput));

        #endregion

        #region Constructors

        public LiveVideoDialogVM(IActionDialogService actionDialogService)
        {
            _service = actionDialogService;

            // Pairs the model's "Input" property name with LiveVideoInput for the linked-value
            // handling.
            LinkProperties("Input", nameof(LiveVideoInput));
        }

        #endregion

        #region Base Class Overrides

        protected override void OnContextChanged(IActionDialogContext oldValue, IActionDialogContext newValue)
        {
            // Remove listening from old value.
            if (oldValue?.Action is MediaAction oldAction)
            {
                oldAction.LiveVideo.LiveVideo.PropertyChanged -= RaiseLinkedValues;
            }

            // Add listening to new value.
            if (newValue?.Action is MediaAction mediaAction)
            {
                mediaAction.LiveVideo.LiveVideo.PropertyChanged += RaiseLinkedValues;
            }
        }

        #endregion
    }
}
