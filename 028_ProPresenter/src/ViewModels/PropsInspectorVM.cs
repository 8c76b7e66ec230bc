/*
 * Inspects one prop cue, reading and writing its slide's background, its transition and its
 * action's auto-clear settings directly. Setting SelectedProp moves a PropertyChanged subscription
 * from the old slide to the new one and raises the bound properties, so the view reads them again.
 * Colour edits are bracketed as one undo entry on the shared PropCueCollection stack. The
 * transition handler's finalized event writes back through SelectedTransition.
 */
using System;
using ProPresenter.UI.ViewModels;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.DO.Transitions;
using Pro.Localization;
using Pro.UI;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.Props;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.Controller.Outputs;
using ProPresenter.UI.ViewModels.Props;
using System.Windows.Input;
using System.Windows.Media;

namespace ProPresenter.ViewModels
{
    public class PropsInspectorVM : LinkedNotifyPropertyChangedBase, IPropsInspectorVM
    {
        private IPropCue _selectedProp;
        private readonly IPropPrompts _propPrompts;
        public IPropCue SelectedProp
        {
            get => _selectedProp;
            set => SetValue(nameof(SelectedProp), ref _selectedProp, value, OnSelectedPropChanged);
        }

        public SlideBase Slide => SelectedProp?.SlideAction.Slide;

        public ssAPIOutput OutputController { get; }
        /// <summary>
        /// With no cue selected the background reads as off and transparent, and writes are
        /// dropped.
        /// </summary>
        public bool UseBackgroundColor { get => SelectedProp?.SlideAction.Slide.UseBackgroundColor ?? false; set { if (SelectedProp != null) { SelectedProp.SlideAction.Slide.UseBackgroundColor = value; } } }
        public Color BackgroundColor { get => SelectedProp?.SlideAction.Slide.BackgroundColor ?? Colors.Transparent; set { if (SelectedProp != null) { SelectedProp.SlideAction.Slide.BackgroundColor = value; } } }
        public TransitionHandler TransitionHandler { get; }

        public TransitionParameters SelectedTransition
        {
            get => SelectedProp?.SlideAction.Slide.SelectedTransition;
            set
            {
                // Only a changed value reaches ActivateTransition and the slide; the same value,
                // or no cue, does nothing.
                if (SelectedProp != null && SelectedProp.SlideAction.Slide.SelectedTransition != value)
                {
                    TransitionHandler.ActivateTransition(value);
                    SelectedProp.SlideAction.Slide.SelectedTransition = value;
                }
            }
        }

        /// <summary>
        /// The size argument is not used; the result is true only when the dialog returns OK.
        /// </summary>
        public Func<Vector2<double>, bool> ConfirmResize => (s) => MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("EDITOR_PROP_INSPECTOR_RESIZE_alert"), DefaultButtons.OkCancel, DefaultButtons.Ok).GetValueOrDefault() == DefaultButtons.Ok;

        /// <summary>
        /// Start and finish bracket a colour drag as a single undo entry. Both need an old colour,
        /// and finish also needs the stack to be recording, so a finish with no matching start does
        /// nothing.
        /// </summary>
        public ICommand<ColorPair> ColorChangeStartedCommand => new RelayCommand<ColorPair>(c => 
        { 
            DataVault.PropCueCollection.UndoStack.BeginCommit(UndoActionTypes.ColorChange.ToAction());
        }, c => c.OldColor != null);

        public ICommand<ColorPair> ColorChangeFinishedCommand => new RelayCommand<ColorPair>(c => 
        {
            DataVault.PropCueCollection.UndoStack.EndCommit(null, null, true);
        }, c => c.OldColor != null && DataVault.PropCueCollection.UndoStack.IsRecording);

        public ICommand RemoveTransitionCommand => new RelayCommand(TransitionHandler.RemoveTransition);

        /// <summary>
        /// A duration of zero or less is still stored but turns auto-clear off; for example 5
        /// enables it for 5, while 0 disables it.
        /// </summary>
        public ICommand<double> SetAutoClearCommand => new RelayCommand<double>(t => 
        {
            SelectedProp.SlideAction.AutoClearDuration = t;
            SelectedProp.SlideAction.AutoClearEnabled = t > 0;
        }, s => SelectedProp != null);

        public ICommand SetCustomAutoClearCommand => new RelayCommand(SetCustomAutoClearCommandExecuted, () => SelectedProp != null);

        public PropsInspectorVM(ssAPIOutput outputController, IPropPrompts propPrompts)
        {
            TransitionHandler = new TransitionHandler(DataVault.Transitions);
            OutputController = outputController;
            _propPrompts = propPrompts;

            // A finalized transition is fed back through SelectedTransition, which applies it only
            // if it differs from the current one.
            TransitionHandler.TransitionFinalized += (t) =>
            {
                SelectedTransition = t;
            };
            LinkProperties(nameof(SelectedTransition), nameof(SelectedTransition));
            LinkProperties(nameof(UseBackgroundColor), nameof(UseBackgroundColor));
            LinkProperties(nameof(BackgroundColor), nameof(BackgroundColor));
            LinkProperties(nameof(SelectedTransition), nameof(SelectedTransition));

            // Changes on the shared prop cue collection also raise the linked values; with no
            // collection, no subscription is made.
            if (DataVault.PropCueCollection != null)
            {
                DataVault.PropCueCollection.PropertyChanged += RaiseLinkedValues;
            }
        }

        /// <summary>
        /// A null result means the prompt was cancelled and the duration stays as it was.
        /// AutoClearEnabled follows the chosen duration, as with SetAutoClearCommand.
        /// </summary>
        private void SetCustomAutoClearCommandExecuted()
        {
            var autoClearCustomDurrationInSeconds = _propPrompts.ShowDialogAutoClearCustomeTimePrompt(SelectedProp.SlideAction.AutoClearDuration);
            if( autoClearCustomDurrationInSeconds is not null)
            {
                // The nullable result is cast only after the null check, so a cancelled prompt
                // never writes a duration.
                SelectedProp.SlideAction.AutoClearDuration = (double)autoClearCustomDurrationInSeconds;
                SelectedProp.SlideAction.AutoClearEnabled = autoClearCustomDurrationInSeconds > 0;
            }
        }

        private void OnSelectedPropChanged(IPropCue o, IPropCue n)
        {

            // Unhooking the old slide stops its later edits from refreshing this inspector once
            // another cue is shown.
            if (o != null)
            {
                o.SlideAction.Slide.PropertyChanged -= RaiseLinkedValues;
            }

            if (n != null)
            {
                n.SlideAction.Slide.PropertyChanged += RaiseLinkedValues;
            }
            // All four bound values change source at once when the cue changes, so each is raised
            // by hand.
            OnPropertyChanged("UseBackgroundColor");
            OnPropertyChanged("BackgroundColor");
            OnPropertyChanged("SelectedTransition");
            OnPropertyChanged("Slide");
        }
    }
}
