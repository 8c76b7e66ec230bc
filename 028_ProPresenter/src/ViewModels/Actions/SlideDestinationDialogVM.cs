/*
 * Backs a dialog that switches a slide-destination action between stage-only output and
 * stage-plus-audience output. Two commands write the choice onto the action, and two read-only
 * flags report it back. LinkProperties ties both flags to SlideDestination, so a PropertyChanged
 * on the action, hooked in OnContextChanged, refreshes them.
 */
namespace ProPresenter.ViewModels.Actions
{
    using System;
    using System.Windows.Input;

    using global::Pro.UI.Components;
    using global::ProPresenter.DO.Actions;
    using global::ProPresenter.UI.ViewModels;

    public class SlideDestinationDialogVM : ActionDialogContentVM
    {
        public SlideDestinationDialogVM() => this.LinkProperties(nameof(this.SlideDestination), new[] { nameof(this.StageOnly), nameof(this.StageAndAudience) });

        /// <summary>
        /// Both flags are false when Action is null or is not a SlideDestinationAction.
        /// </summary>
        public bool StageOnly => this.SlideDestination?.SlideDestination == SlideDestinationType.StageOnly;

        public bool StageAndAudience => this.SlideDestination?.SlideDestination == SlideDestinationType.All;

        private SlideDestinationAction? SlideDestination => this.Action as SlideDestinationAction;

        public ICommand StageOnlyCommand => new RelayCommand(() => this.SlideDestination?.SetSlideDestination(SlideDestinationType.StageOnly));

        public ICommand StageAndAudienceCommand => new RelayCommand(() => this.SlideDestination?.SetSlideDestination(SlideDestinationType.All));

        protected override void OnContextChanged(IActionDialogContext? oldValue, IActionDialogContext? newValue)
        {
            // The handler is detached from the previous action so that an action which has been
            // replaced stops pushing flag updates into this dialog.
            if (oldValue?.Action is not null)
                oldValue.Action.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.RaiseLinkedValues);

            if (newValue?.Action is not null)
                newValue.Action.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.RaiseLinkedValues);
        }
    }
}
