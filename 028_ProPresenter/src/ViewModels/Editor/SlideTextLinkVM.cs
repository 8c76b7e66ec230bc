/*
 * Exposes the slide-text link settings of the selected closed Bezier paths as editor properties.
 * Getters read the first selected path's text link. Each setter funnels into UpdateSlideTextLinks,
 * which rewrites all three settings on every selected path inside one undo commit tagged with that
 * setting's action type. Selection changes move the LinkObjectUpdated subscription between paths
 * and re-raise all four properties.
 */
namespace ProPresenter.ViewModels.Editor {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Pro.Common.Collections;
    using Pro.Common.Components;
    using Pro.Common.Components.Reversibility;
    using Pro.Editor;
    using ProPresenter.DO;
    using ProPresenter.DO.Slide.Custom.Elements;
    using ProPresenter.DO.Slide.Links;
    using ProPresenter.UI.ViewModels.Editor;
    using TaggedUndoActionExtensions = Pro.Common.Components.Reversibility.TaggedUndoActionExtensions;

    public class SlideTextLinkVM : NotifyPropertyChangedBase, ISlideTextLinkVM {
        private readonly ObservableCollection<ICanvasElement> _selectedElements;
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
        private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);
        /// <summary>
        /// Only the first selected path's link is read; with no slide-text link the getters show
        /// TextOnly, false and an empty pattern.
        /// </summary>
        private SlideTextLinkedObject? SlideTextLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as SlideTextLinkedObject;
        private UndoStack? UndoStack => SlideTextLinkedObject?.UndoStack;

        /// <summary>
        /// Read-only here; it is only passed on when a path's link has to be replaced by a new
        /// slide-text object.
        /// </summary>
        public SlideTargetSourceMode SlideTargetSourceMode => SlideTextLinkedObject?.TargetSourceMode ?? SlideTargetSourceMode.Current;

        public SlideTextSourceMode SlideTextSourceMode {
            get => SlideTextLinkedObject?.TextSourceMode ?? SlideTextSourceMode.TextOnly;
            // The other two arguments are the first path's current values, so a setter also copies
            // them onto every path: if the first path preserves notes format and the second does
            // not, changing the mode leaves both preserving.
            set => UpdateSlideTextLinks(value, PreserveNotesFormat, ElementMatchPattern, UndoActionTypes.LinkSlideText);
        }

        public bool PreserveNotesFormat {
            get => SlideTextLinkedObject?.PreserveNotesFormat ?? false;
            set => UpdateSlideTextLinks(SlideTextSourceMode, value, ElementMatchPattern, UndoActionTypes.PreserveNotesFormat);
        }

        public string ElementMatchPattern {
            get => SlideTextLinkedObject?.ElementMatchPattern ?? string.Empty;
            set => UpdateSlideTextLinks(SlideTextSourceMode, PreserveNotesFormat, value, UndoActionTypes.LinkElementPattern);
        }

        public SlideTextLinkVM(ObservableCollection<ICanvasElement> selectedElements) {
            _selectedElements = selectedElements;
            _selectedElements.CollectionChanged += (s, e) => {
                e.OldItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated -= NotifyPropertyChanges);
                e.NewItems?.OfType<ClosedBezierPath>().ForEach(elem => elem.TextLink.LinkObjectUpdated += NotifyPropertyChanges);

                NotifyPropertyChanges();
            };
        }

        private void NotifyPropertyChanges() {
            OnPropertyChanged(nameof(SlideTargetSourceMode));
            OnPropertyChanged(nameof(SlideTextSourceMode));
            OnPropertyChanged(nameof(PreserveNotesFormat));
            OnPropertyChanged(nameof(ElementMatchPattern));
        }

        private void UpdateSlideTextLinks(SlideTextSourceMode textSourceMode, bool preserveNotesFormat, string pattern, UndoActionTypes undoActionType) {
            // The tag comes from the calling setter, so the commit names the setting that changed;
            // with no slide-text link on the first path, UndoStack is null and no commit is
            // opened.
            UndoStack?.BeginCommit(undoActionType.ToAction());

            foreach (var element in TextLinks) {
                if (element.LinkedObject is SlideTextLinkedObject slo) {
                    slo.TextSourceMode = textSourceMode;
                    slo.PreserveNotesFormat = preserveNotesFormat;
                    slo.ElementMatchPattern = pattern;
                } else
                    element.LinkedObject = new SlideTextLinkedObject(SlideTargetSourceMode, textSourceMode, preserveNotesFormat, pattern);
            }

            NotifyPropertyChanges();
            UndoStack?.EndCommit(null, null, true);
        }
    }
}
