/*
 * Maps an action type to the dialog control that edits it, and builds the popup that hosts such a
 * dialog. Each of the thirteen dialogs is wrapped in a Lazy, so an ActionDialog and its view model
 * are built only on the first GetContent request for a matching type. That same instance is then
 * returned for every later request. The resource and output services are captured by the factory
 * closures and read only when the playlist or capture dialog is first built. GetContent returns
 * null for NoSpecifiedType and throws for any type it does not map, and CreatePopup places given
 * content in a centered, transparent, light-dismiss AnchoredPopup.
 */
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.UI.ActionPalette.ActionDialogs;
using ProPresenter.Controller.Outputs;
using System;
using Pro.UI.Utility;
using Pro.UI.Controls;
using System.Windows;

namespace ProPresenter.UI.ViewModels
{
    public class ActionDialogContentProvider : IActionDialogContentProvider
    {
        /// <summary>
        /// One shared dialog per field: its view model lives as long as this provider, and callers
        /// give it a new context each time it is shown rather than getting a fresh instance.
        /// </summary>
        private readonly Lazy<ActionDialogBase> _audienceLook;
        private readonly Lazy<ActionDialogBase> _audioInput;
        private readonly Lazy<ActionDialogBase> _communication;
        private readonly Lazy<ActionDialogBase> _liveVideoInput;
        private readonly Lazy<ActionDialogBase> _message;
        private readonly Lazy<ActionDialogBase> _prop;
        private readonly Lazy<ActionDialogBase> _stageDisplay;
        private readonly Lazy<ActionDialogBase> _timer;

        private readonly Lazy<ActionDialogBase> _playlist;
        private readonly Lazy<ActionDialogBase> _slideDestination;
        private readonly Lazy<ActionDialogBase> _macro;
        private readonly Lazy<ActionDialogBase> _clearGroup;
        private readonly Lazy<ActionDialogBase> _capture;

        public ActionDialogContentProvider(IProPresenterResourceService resourceService, IOutputService outputService)
        {
            _audienceLook = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new AudienceLookDialog()
            }.WithDataContext(new AudienceLookDialogVM()));

            _audioInput = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new AudioInputDialog()
            }.WithDataContext(new AudioInputDialogVM(null)));

            _communication = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new CommunicationActionDialog()
            }.WithDataContext(new CommunicationDialogVM()));

            _liveVideoInput = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new LiveVideoActionDialog()
            }.WithDataContext(new LiveVideoDialogVM()));

            _message = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new MessageActionDialog()
            }.WithDataContext(new MessageDialogVM()));

            _prop = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new PropActionDialog()
            }.WithDataContext(new PropDialogVM()));

            _stageDisplay = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new StageDisplayActionDialog()
            }.WithDataContext(new StageDisplayDialogVM()));

            _timer = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new TimerActionDialog()
            }.WithDataContext(new TimerDialogVM()));

            // The resource service is passed into the playlist view model only when this factory
            // first runs.
            _playlist = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new PlaylistDialog()
            }.WithDataContext(new PlaylistDialogVM(resourceService)));

            _slideDestination = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new SlideDestinationActionDialog()
            }.WithDataContext(new SlideDestinationDialogVM()));

            _macro = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new MacroActionDialog()
            }.WithDataContext(new MacroDialogVM()));

            _clearGroup = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new ClearGroupActionDialog()
            }.WithDataContext(new ClearGroupDialogVM()));

            // The capture preset collection is read from the output service's configuration on the
            // first capture request, not in the constructor, so that configuration must be
            // reachable by then.
            _capture = new Lazy<ActionDialogBase>(() => new ActionDialog
            {
                Child = new CaptureActionDialog()
            }.WithDataContext(new CaptureActionDialogVM(outputService.OutputConfiguration.CaptureSettings.Presets)));

        }
        public ActionDialogBase GetContent(ActionType? actionType)
        {
            // A null actionType matches no case and falls to default, so it throws. Calling
            // GetContent(ActionType.Timer) twice returns the same dialog object, because the Lazy
            // value is built only on the first call.
            switch (actionType)
            {
                // Content maps to the stage display dialog, and both rotate types below share one
                // playlist dialog instance.
                case ActionType.Content: return _stageDisplay.Value;
                case ActionType.Timer: return _timer.Value;
                case ActionType.Communication: return _communication.Value;
                case ActionType.Prop: return _prop.Value;
                case ActionType.Message: return _message.Value;
                case ActionType.LiveVideoInput: return _liveVideoInput.Value;
                case ActionType.AudienceLookAction: return _audienceLook.Value;
                case ActionType.AudioInput: return _audioInput.Value;
                case ActionType.RotateToLastSelected: return _playlist.Value;
                case ActionType.RotateToSpecific: return _playlist.Value;
                case ActionType.SlideChange: return _slideDestination.Value;
                // Null here means no dialog exists for this type; ActionDialogVM.ShowActionDialog
                // then opens nothing.
                case ActionType.NoSpecifiedType: return null;
                case ActionType.Macro: return _macro.Value;
                case ActionType.ClearGroup: return _clearGroup.Value;
                case ActionType.Capture: return _capture.Value;
                default: throw new NotSupportedException("Action type does not have an associated dialog");
            }
        }

        /// <summary>
        /// StaysOpen set to false makes the popup close when the user clicks outside it. No Closed
        /// handler is attached here, so closing this popup does not call OnDone on the content's
        /// view model.
        /// </summary>
        public IPopup CreatePopup(ActionDialogBase content) => new AnchoredPopup
        {
            AllowsTransparency = true,
            HorizontalAlignment = HorizontalAlignment.Center,
            StaysOpen = false,
            Child = content
        };
    }
}
