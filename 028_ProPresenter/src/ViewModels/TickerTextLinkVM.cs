/*
 * Edits the ticker settings of every closed Bezier path shape in an observable canvas selection.
 * Each getter reads from the ticker object linked to the first selected shape, and each setter
 * pushes the full set of settings to every selected link. Each setter wraps that update in a
 * tagged undo commit. Three child source view models share the current ticker object, get the
 * source-only update overload as a callback, and are re-pointed whenever the selection or the
 * links change.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.Editor;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ProPresenter.ViewModels
{
    public class TickerTextLinkVM : NotifyPropertyChangedBase, ITickerTextLinkVM
    {
        /// <summary>
        /// Live selection shared with the caller; only ClosedBezierPath elements are read from it,
        /// and other element kinds are ignored.
        /// </summary>
        private ObservableCollection<ICanvasElement> _selectedElements;
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedElements.OfType<ClosedBezierPath>();
        private IEnumerable<TextLink> TextLinks => SelectedElements.Select(e => e.TextLink);
        /// <summary>
        /// Null when nothing is selected or the first shape's link is not a ticker, so every getter
        /// falls back to its default.
        /// </summary>
        private TickerLinkedObject TickerLinkedObject => TextLinks.FirstOrDefault()?.LinkedObject as TickerLinkedObject;
        /// <summary>
        /// Null whenever there is no ticker object, so the setters skip the undo commit but still
        /// run the update.
        /// </summary>
        private UndoStack UndoStack => TickerLinkedObject?.UndoStack;

        public ITextTickerSourceVM TextTickerSourceVM { get; }
        public IRSSTickerSourceVM RSSTickerSourceVM { get; }
        public IFileTickerSourceVM FileTickerSourceVM { get; }

        public TimeSlice TickerSpeed 
        {
            // With no ticker selected this reports 5 seconds.
            get => TimeSlice.FromSeconds(TickerLinkedObject?.ScrollSpeed ?? 5.0);
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerScrollSpeed, false));
                // The other four settings are read from the first ticker, so after any set every
                // selected ticker holds that ticker's values plus the new one.
                UpdateTextTickerLinks(value, TickerLoopEnabled, TickerLoopDelay, TickerDelimiter, TickerLinkedObject?.Source);
                // The change notification is passed as a callback to EndCommit instead of being
                // raised directly.
                UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(TickerSpeed)));
            }
        }

        public bool TickerLoopEnabled
        {
            get => TickerLinkedObject?.IsLoopEnabled ?? true;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerLoopEnabled, false));
                UpdateTextTickerLinks(TickerSpeed, value, TickerLoopDelay, TickerDelimiter, TickerLinkedObject?.Source);
                UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(TickerLoopEnabled)), true);
            }
        }

        public TimeSlice TickerLoopDelay
        {
            get => TimeSlice.FromSeconds(TickerLinkedObject?.LoopDelay ?? 5.0);
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerLoopDelay, false));
                UpdateTextTickerLinks(TickerSpeed, TickerLoopEnabled, value, TickerDelimiter, TickerLinkedObject?.Source);
                UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(TickerLoopDelay)));
            }
        }

        public string TickerDelimiter
        {
            get => TickerLinkedObject?.Delimiter ?? "•";
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerDelimiter, false));
                UpdateTextTickerLinks(TickerSpeed, TickerLoopEnabled, TickerLoopDelay, value, TickerLinkedObject?.Source);
                UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(TickerDelimiter)));
            }
        }

        public TickerSourceType TickerSourceType
        {
            get => TickerLinkedObject?.Source?.Type ?? TickerSourceType.Text;
            set
            {
                UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerSource, false));
                // A new empty source of the chosen type replaces the current source, and the other
                // settings carry over through the single-argument overload.
                UpdateTextTickerLinks(TickerSourceFactory.GenerateTickerSource(value));
                UndoStack?.EndCommit(null, () => OnPropertyChanged(nameof(TickerSourceType)), true);
            }
        }

        public bool IsValidTickerSource => TickerLinkedObject?.Source?.IsValid == true;

        public TickerTextLinkVM(ObservableCollection<ICanvasElement> selectedElements)
        {
            _selectedElements = selectedElements;
            // Child view models are re-pointed before notifications go out, so bound source
            // editors and the properties below both read the new first ticker.
            _selectedElements.CollectionChanged += (s, e) =>
            {
                UpdateLinkedObject();
                NotifyPropertyChanges();
            };

            // Each child view model gets the overload that keeps the current speed, loop and
            // delimiter settings and changes only the source.
            TextTickerSourceVM = new TextTickerSourceVM(UpdateTextTickerLinks);
            RSSTickerSourceVM = new RSSTickerSourceVM(UpdateTextTickerLinks);
            FileTickerSourceVM = new FileTickerSourceVM(UpdateTextTickerLinks);
        }

        private void UpdateLinkedObject()
        {
            TextTickerSourceVM.TickerLinkedObject = TickerLinkedObject;
            RSSTickerSourceVM.TickerLinkedObject = TickerLinkedObject;
            FileTickerSourceVM.TickerLinkedObject = TickerLinkedObject;
        }

        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(TickerSpeed));
            OnPropertyChanged(nameof(TickerLoopEnabled));
            OnPropertyChanged(nameof(TickerLoopDelay));
            OnPropertyChanged(nameof(TickerDelimiter));
            OnPropertyChanged(nameof(TickerSourceType));
            OnPropertyChanged(nameof(IsValidTickerSource));
        }

        private void UpdateTextTickerLinks(ITextTickerSource source) => UpdateTextTickerLinks(TickerSpeed, TickerLoopEnabled, TickerLoopDelay, TickerDelimiter, source);
        /// <summary>
        /// Writes the given settings to every selected link, whether or not it already holds a
        /// ticker.
        /// </summary>
        private void UpdateTextTickerLinks(TimeSlice speed, bool loopEnabled, TimeSlice loopDelay, string delimiter, ITextTickerSource source)
        {
            foreach (TextLink l in TextLinks)
            {
                if (l.LinkedObject?.LinkedTextType == LinkedTextType.Ticker)
                {
                    var linkedObject = (TickerLinkedObject)l.LinkedObject;
                    linkedObject.ScrollSpeed = speed.TotalSeconds;
                    linkedObject.IsLoopEnabled = loopEnabled;
                    linkedObject.LoopDelay = loopDelay.TotalSeconds;
                    linkedObject.Delimiter = delimiter;
                    // A source of the same type is updated in place. If the types differ, or the
                    // stored source is null, the stored source is replaced with a clone. For
                    // example, switching from Text to RSS installs a clone, and a null source
                    // clears it.
                    if (linkedObject.Source != null && linkedObject.Source.Type == source?.Type)
                        linkedObject.Source.CopyFrom(source);
                    else
                        linkedObject.Source = source?.Clone();
                }
                else
                    l.LinkedObject = new TickerLinkedObject()
                    {
                        ScrollSpeed = speed.TotalSeconds,
                        IsLoopEnabled = loopEnabled,
                        LoopDelay = loopDelay.TotalSeconds,
                        Delimiter = delimiter,
                        Source = source?.Clone()
                    };
            }

            // The first link may now hold a new object, so the child view models are re-pointed
            // before the notifications are raised.
            UpdateLinkedObject();
            NotifyPropertyChanges();
        }
    }
}
