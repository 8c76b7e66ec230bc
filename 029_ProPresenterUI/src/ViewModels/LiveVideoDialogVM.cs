/*
 * Edits the live video input of a MediaAction and offers a command to open that input's setup
 * through the dialog service. Both accessors reach through LiveVideo.LiveVideo, so the action must
 * be a MediaAction with that chain non-null. The inner object's PropertyChanged is rehooked on
 * each context change, with its "Input" change linked to LiveVideoInput.
 */
using Pro.Common;
using ServiceManager = Pro.Common.ServiceManager;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using ProPresenter.DO.LiveVideo;
using System.Collections.Generic;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels
{
    public class LiveVideoDialogVM : ActionDialogContentVM
    {
        private readonly ILiveVideoDialogService _service;

        public IEnumerable<LiveVideoInput> AvailableInputs => _service.AvailableInputs;

        public LiveVideoInput LiveVideoInput
        {
            get => (Action as MediaAction).LiveVideo.LiveVideo.Input;
            set => (Action as MediaAction).LiveVideo.LiveVideo.Input = value;
        }

        public ICommand OpenSetupCommand => new RelayCommand(() => _service.OpenSetup(LiveVideoInput));

        public LiveVideoDialogVM()
        {
            _service = ServiceManager.DependencyManager.GetInstance<IActionDialogService>();
            LinkProperties("Input", "LiveVideoInput");
        }

        protected override void OnContextChanged(ActionDialogContext oldValue, ActionDialogContext newValue)
        {
            // Unhooking the old action first keeps the reused dialog from reacting to an action it
            // no longer shows.
            if (oldValue?.Action is MediaAction oldAction)
            {
                oldAction.LiveVideo.LiveVideo.PropertyChanged -= RaiseLinkedValues;
            }

            if (newValue?.Action is MediaAction newaction)
            {
                newaction.LiveVideo.LiveVideo.PropertyChanged += RaiseLinkedValues;
            }
        }
    }
}
