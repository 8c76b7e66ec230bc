/*
 * Presents and changes which kind of live source feeds the fill of the selected closed Bezier
 * paths on a custom slide. All state lives in the shared selection collection. LinkedFillType
 * reads the first selected path and, when set, swaps the linked object of each path of another
 * kind inside one undo commit on the slide's stack. The same collection is handed to seven
 * per-kind view models built in the constructor, so they all follow one selection, and
 * SelectedSlide is forwarded to the element-link one. Link updates on paths entering or leaving
 * the selection re-raise the LinkedFillType change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using System.Windows.Media;
using Pro.Entity;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Properties;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Editor;
using Pro.Common.Collections;
using Pro.Editor;
using Pro.Interprocess;
using Pro.UI.Components;
using Pro.UI.Utility;
using Pro.Localization;

namespace ProPresenter.ViewModels.Editor
{
    public class FillLinkVM : NotifyPropertyChangedBase, IFillLinkVM
    {
        private readonly ObservableCollection<ICanvasElement> _selectedCanvasElements;
        /// <summary>
        /// Other kinds of canvas element in the selection are ignored; this is re-queried on each
        /// use, so it reflects the live collection.
        /// </summary>
        private IEnumerable<ClosedBezierPath> SelectedElements => _selectedCanvasElements.OfType<ClosedBezierPath>();
        private ClosedBezierPath FirstElement => SelectedElements.FirstOrDefault();

        private CustomSlide _selectedSlide;
        /// <summary>
        /// Null until a slide is set; every use goes through ?., so changes then run without an
        /// undo commit.
        /// </summary>
        private UndoStack UndoStack => SelectedSlide?.UndoStack;

        public IElementFillLinkVM ElementFillLinkVM { get; }
        public IOutputScreenLinkVM OutputScreenLinkVM { get; }
        public ISlideImageLinkVM SlideImageLinkVM { get; }
        public IPCOLinkVM PCOLinkVM { get; }
        public IGroupColorFillLinkVM GroupColorFillLinkVM { get; }
        public ISlideLabelColorFillLinkVM SlideLabelColorFillLinkVM { get; }
        public IPlaybackMarkerLinkVM PlaybackMarkerColorFillLinkVM { get; }

        public CustomSlide SelectedSlide
        {
            get => _selectedSlide;
            set => SetValue(nameof(SelectedSlide), ref _selectedSlide, value, 
                (o, n) => ElementFillLinkVM.SelectedSlide = n);
        }

        public EditMode EditMode { get; set; }

        public LinkedFillType LinkedFillType
        {
            // Reports None when nothing is selected or the first path has no linked object; a
            // mixed selection shows only the first path's kind.
            get => FirstElement?.FillLink.LinkedObject?.LinkedFillType ?? LinkedFillType.None;
            set
            {
                // The early return compares only the first path, so if it already has the value
                // the other paths are left as they are, even when they differ.
                if (FirstElement?.FillLink.LinkedObject?.LinkedFillType == value)
                    return;

                UndoStack?.BeginCommit(UndoActionTypes.ChangeFillLinkSource.ToAction());
                // Choosing None replaces nothing, but the commit still opens and closes and the
                // change is still raised.
                if (value != LinkedFillType.None)
                    SelectedElements.Where(e =>
                            e.FillLink.LinkedObject?.LinkedFillType != value)
                        .ForEach(e =>
                        {
                            // Each path gets its own new object, so paths share no link state.
                            // Example: with paths linked to GroupColor, Element and nothing,
                            // setting Element replaces the first and third only.
                            e.FillLink.LinkedObject = GenerateLinkedObject(value);
                            // The element's own fill is reset to transparent, replacing whatever
                            // fill it had before.
                            e.Fill = new SolidColorFill { Color = Colors.Transparent };
                        });

                // Raised before EndCommit, so listeners read the new type while the commit is
                // still open.
                OnPropertyChanged(nameof(LinkedFillType));
                UndoStack?.EndCommit();
            }
        }

        public ICommand<LinkedFillType> SetLinkedFillCommand
            => new RelayCommand<LinkedFillType>(l => LinkedFillType = l);

        public FillLinkVM(IEntityFactory entityFactory, ObservableCollection<ICanvasElement> selectedCanvasElements)
        {
            _selectedCanvasElements = selectedCanvasElements;
            // Handlers are attached and detached as items are added and removed, so a deselected
            // path stops raising changes here; paths already in the collection when this runs get
            // none.
            _selectedCanvasElements.CollectionChanged += (s, e) =>
            {
                e.OldItems?.OfType<ClosedBezierPath>().ForEach(p => p.FillLink.LinkObjectUpdated -= NotifyPropertyChanges);
                e.NewItems?.OfType<ClosedBezierPath>().ForEach(p => p.FillLink.LinkObjectUpdated += NotifyPropertyChanges);
                // Raised on every collection change, including resets where both item lists are
                // null, because the first path may have changed.
                NotifyPropertyChanges();
            };
            
            ElementFillLinkVM = new ElementFillLinkVM(selectedCanvasElements);
            OutputScreenLinkVM = new OutputScreenLinkVM(selectedCanvasElements);
            SlideImageLinkVM = new SlideImageLinkVM(selectedCanvasElements);
            PCOLinkVM = new PCOLinkVM(selectedCanvasElements);
            GroupColorFillLinkVM = new GroupColorFillLinkVM(selectedCanvasElements);
            SlideLabelColorFillLinkVM = new SlideLabelColorFillLinkVM(selectedCanvasElements);
            PlaybackMarkerColorFillLinkVM = new PlaybackMarkerColorFillLinkVM(selectedCanvasElements);
        }

        /// <summary>
        /// Builds a fresh linked object for the chosen kind; None and any kind not listed fall to
        /// the default and throw, which is why the setter never calls this for None.
        /// </summary>
        private ILinkedFillObject GenerateLinkedObject(LinkedFillType type)
        {
            switch (type)
            {
                case LinkedFillType.ChordChart:
                    return new ChordChartLinkedObject();
                case LinkedFillType.Element:
                    return new ElementLinkedFillObject();
                case LinkedFillType.OutputScreen:
                    // Takes the first audience screen arrangement, or null when the collection is
                    // null or empty.
                    return new OutputScreenLinkedObject(OutputVault
                        .AudienceScreenArrangementCollection?.FirstOrDefault());
                case LinkedFillType.SlideImage:
                    return new SlideImageLinkedObject(SlideTargetSourceMode.Active);
                case LinkedFillType.ServiceVelreRelLive:
                    return new PCOLiveLinkedObject();
                case LinkedFillType.GroupColor:
                    return new GroupColorLinkedObject();
                case LinkedFillType.SlideLabelColor:
                    return new SlideLabelColorLinkedObject();
                case LinkedFillType.CaptureStatusColor:
                    return new CaptureStatusColorLinkedObject();
                case LinkedFillType.PlaybackMarkerColor :
                    return new PlaybackMarkerColorLinkedObject();
                case LinkedFillType.TimecodeStatusColor:
                    return new TimecodeStatusColorLinkedObject();
                default:
                    throw new NotSupportedException("Unknown linked object type");
            }
        }
        private void NotifyPropertyChanges()
        {
            OnPropertyChanged(nameof(LinkedFillType));
        }
    }
}
