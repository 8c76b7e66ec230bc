/*
 * Edits the visibility links of the closed bezier paths in the current canvas selection. Reads
 * come from the first selected path, while the enable and criterion setters write every selected
 * path inside one undo commit taken from that first path's undo stack. Condition commands set a
 * condition's linked object to a timer, an element or one of the fixed sources, or add and remove
 * conditions on the first path's collection. Selection changes, and element changes on the
 * selected slide, raise the dependent properties again so bindings refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Data.Entities;
using Pro.Editor;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.DataVault;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.Views;

namespace ProPresenter.ViewModels {
    public class VisibilityLinkVM : Pro.Common.Components.LinkedNotifyPropertyChangedBase,
        IVisibilityLinkVM {

        private readonly ObservableCollection<ICanvasElement> _selectedElements;

        private CustomSlide _selectedSlide;

        public TimerCollection AvailableTimerCollection {
            get {
                return TimerDocument.Timers;
            }
        }

        /// <summary>
        /// Null when no slide is selected; otherwise a lazy query, so it reflects the slide's
        /// elements at the time it is enumerated.
        /// </summary>
        public IEnumerable<ClosedBezierPath> AvailableElementsCollection {
            get {
                return SelectedSlide?.Elements?.OfType<ClosedBezierPath>();
            }
        }

        public LiveVideoInputCollection AvailableLiveVideoInputs {
            get {
                return OutputVault.AvailableLiveVideoInputs;
            }
        }

        public VisibilityCriterion Criterion {
            get {
                // With no closed bezier path selected, reads fall back to AtLeastOneCondition.
                return FirstElement?.VisibilityLink.Criterion ?? VisibilityCriterion.AtLeastOneCondition;
            }
            set {
                // With no selected path, UndoStack is null, so no commit is opened, and ForEach
                // over the empty selection changes nothing.
                UndoStack?.BeginCommit(Pro.Common.Components.Reversibility.TaggedUndoActionExtensions.ToAction(ProPresenter.DO.UndoActionTypes.CHANGE_VALUE, false));

                SelectedElements.ForEach(e => e.VisibilityLink.Criterion = value);

                OnPropertyChanged("IsVisibilityLinkEnabled");

                // EndCommit receives an action that raises Criterion for bindings.
                UndoStack?.EndCommit(null, new System.Action(
                            () => OnPropertyChanged("Criterion")
                        ), true);
            }
        }

        public VisibilityConditionCollection Conditions {
            get {
                // Only the first selected path's conditions are exposed, so add and remove act on
                // that path alone even when several are selected.
                return FirstElement?.VisibilityLink.Conditions;
            }
        }

        public CustomSlide SelectedSlide {
            get {
                return _selectedSlide;
            }
            set {
                SetValue(
                    "SelectedSlide",
                    ref _selectedSlide,
                    value,
                    OnSelectedSlideChanged
                );
            }
        }

        public bool IsVisibilityLinkEnabled {
            get {
                // False when nothing in the selection is a closed bezier path.
                return FirstElement?.VisibilityLink.IsEnabled ?? false;
            }
            set {
                UndoStack?.BeginCommit(Pro.Common.Components.Reversibility.TaggedUndoActionExtensions.ToAction(ProPresenter.DO.UndoActionTypes.CHANGE_VALUE_ENABLE, false));

                SelectedElements.ForEach(e => e.VisibilityLink.IsEnabled = value);

                OnPropertyChanged("IsVisibilityLinkEnabled");

                UndoStack?.EndCommit(null, new System.Action(
                            () => OnPropertyChanged("IsVisibilityLinkEnabled")
                        ), true);
            }
        }

        public bool CanRemoveCondition {
            get {
                // Keeps at least one condition: with 2 conditions removal is allowed, with 1 it is
                // not, and with no selection it is false.
                return Conditions != null && Conditions.Count() > 1;
            }
        }

        public ICommand<(VisibilityCondition, SlideElementBase)> SetElementVisibilityLinkCommand {
            get {
                // Each read builds a new RelayCommand around the matching handler. The tuple
                // carries the condition and the element to link it to.
                return new RelayCommand<(VisibilityCondition, SlideElementBase)>(
                    OnSetElementVisibilityLinkCommand);
            }
        }

        public ICommand<(VisibilityCondition, TimerData)> SetTimerVisibilityLinkCommand {
            get {
                return new RelayCommand<(VisibilityCondition, TimerData)>(
                    OnSetTimerVisibilityLinkCommand);
            }
        }

        public ICommand<VisibilityCondition> SetVideoCountdownVisibilityLinkCommand {
            get {
                return new RelayCommand<VisibilityCondition>(
                    OnSetVideoCountdownVisibilityLinkCommand);
            }
        }

        public ICommand<VisibilityCondition> SetAudioCountdownVisibilityLinkCommand {
            get {
                return new RelayCommand<VisibilityCondition>(
                    OnSetAudioCountdownVisibilityLinkCommand);
            }
        }

        public ICommand<VisibilityCondition> SetCaptureSessionVisibilityLinkCommand {
            get {
                return new RelayCommand<VisibilityCondition>(
                    OnSetCaptureSessionVisibilityLinkCommand);
            }
        }

        public ICommand<VisibilityCondition> SetVideoInputVisibilityLinkCommand {
            get {
                return new RelayCommand<VisibilityCondition>(
                    OnSetVideoInputVisibilityLinkCommand);
            }
        }

        /// <summary>
        /// Adding is only possible while a path is selected, since Conditions is null otherwise.
        /// </summary>
        public System.Windows.Input.ICommand AddConditionCommand {
            get {
                return new RelayCommand(
                    OnAddConditionCommand,
                    () => Conditions != null
                );
            }
        }

        /// <summary>
        /// The condition argument is ignored; only the count of the first path's conditions
        /// decides.
        /// </summary>
        public ICommand<VisibilityCondition> RemoveConditionCommand {
            get {
                return new RelayCommand<VisibilityCondition>(
                    OnRemoveConditionCommand,
                    v => CanRemoveCondition
                );
            }
        }

        private IEnumerable<ClosedBezierPath> SelectedElements {
            get {
                // Any selected element that is not a ClosedBezierPath is left out of every read
                // and write.
                return _selectedElements.OfType<ClosedBezierPath>();
            }
        }

        private ClosedBezierPath FirstElement {
            get {
                return SelectedElements.FirstOrDefault();
            }
        }

        private Pro.Common.Components.Reversibility.UndoStack UndoStack {
            get {
                return FirstElement?.UndoStack;
            }
        }

        public VisibilityLinkVM(
            ObservableCollection<ICanvasElement> selectedElements) {
            _selectedElements = selectedElements;
            // The collection is shared with the owner, and each add or remove in it raises every
            // selection-dependent property again.
            _selectedElements.CollectionChanged +=
                (s, e) => RaisePropertyChanges();
        }

        private void RaisePropertyChanges() {
            OnPropertyChanged("AvailableElementsCollection");
            OnPropertyChanged("IsVisibilityLinkEnabled");
            OnPropertyChanged("Criterion");
            OnPropertyChanged("Conditions");
            OnPropertyChanged("CanRemoveCondition");
        }

        private void OnSelectedSlideChanged(
            CustomSlide oldValue,
            CustomSlide newValue) {
            // The handler moves from the old slide's Elements to the new one's, so only the shown
            // slide's element changes refresh AvailableElementsCollection. A slide with null
            // Elements gets no handler.
            if (oldValue?.Elements != null) {
                oldValue.Elements.CollectionChanged -= OnElementsChanged;
            }
            if (newValue?.Elements != null) {
                newValue.Elements.CollectionChanged += OnElementsChanged;
            }

            OnPropertyChanged("AvailableElementsCollection");
        }

        private void OnElementsChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            OnPropertyChanged("AvailableElementsCollection");
        }

        private void OnAddConditionCommand() {
            Conditions.AddCondition();
        }

        private void OnRemoveConditionCommand(VisibilityCondition condition) {
            Conditions.RemoveCondition(condition);
        }

        private void OnSetElementVisibilityLinkCommand(
            (VisibilityCondition condition, SlideElementBase element) p) {
            // Replaces whatever the condition was linked to with a link to the chosen element. The
            // timer handler below works the same way.
            p.condition.LinkedObject =
                new ElementLinkedVisibilityObject(p.element);
        }

        private void OnSetTimerVisibilityLinkCommand(
            (VisibilityCondition condition, TimerData timer) p) {
            p.condition.LinkedObject =
                new TimerLinkedVisibilityObject(p.timer);
        }

        private void OnSetVideoCountdownVisibilityLinkCommand(
            VisibilityCondition condition) {
            // These fixed sources take no target, so a new link object is created on each call.
            condition.LinkedObject = new VideoCountdownLinkedVisibilityObject();
        }

        private void OnSetAudioCountdownVisibilityLinkCommand(
            VisibilityCondition condition) {
            condition.LinkedObject = new AudioCountdownLinkedVisibilityObject();
        }

        private void OnSetCaptureSessionVisibilityLinkCommand(
            VisibilityCondition condition) {
            condition.LinkedObject =
                new CaptureSessionLinkedVisibilityObject();
        }

        private void OnSetVideoInputVisibilityLinkCommand(
            VisibilityCondition condition) {
            condition.LinkedObject = new VideoInputLinkedVisibilityObject();
        }
    }
}
