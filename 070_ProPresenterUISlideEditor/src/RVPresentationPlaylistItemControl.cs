/*
 * Hosts a contiguous slide viewer as its only content and moves the active slide of that viewer's
 * presentation view. Every move goes through ActivateSlide. It either sets the view's active index
 * and selects that slide, or, when there is no view or the index is out of range, asks the nearest
 * RVPresentationControl ancestor to move to the next or previous control for the playlist item in
 * DataContext.
 */
using System.Windows;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Shows a presentation playlist entry's slides and steps its active slide; past either end it
    /// hands on to the neighbouring playlist entry.
    /// </summary>
    public class RVPresentationPlaylistItemControl : RVContentControl
    {
        private readonly RVContiguousSlideViewer _slideViewer = new RVContiguousSlideViewer();

        public RVPresentationPlaylistItemControl()
        {
            Content = _slideViewer;
        }

        public RVContiguousSlideViewer SlideViewerInContiguousView
        {
            get { return _slideViewer; }
        }

        public void UnselectAll()
        {
            _slideViewer.UnselectAll();
        }

        public void ActivateSlide(int index, bool forward)
        {
            var view = _slideViewer.PresentationView;
            // With five slides and the active index at 4, a forward step asks for 5, fails this
            // bound and passes forward=true on; a backward step from 0 asks for -1 and passes
            // false.
            if (view == null || index < 0 || index >= view.Slides.Count)
            {
                SwitchControl(forward);
                return;
            }
            view.ActiveSlideIndex = index;
            // Read before the new item is selected, so it still holds the slide that was selected
            // before this move.
            _slideViewer.PreviousSelectedSlide = _slideViewer.SelectedSlide;
            _slideViewer.SelectedItem = view.Slides[index];
        }

        public void ActivateSlideAtIndex(int index)
        {
            // Always forward, so any out-of-range index, a negative one too, moves to the next
            // entry.
            ActivateSlide(index, true);
        }

        public void MoveActiveSlideForward()
        {
            var view = _slideViewer.PresentationView;
            ActivateSlide(view != null ? view.ActiveSlideIndex + 1 : 0, true);
        }

        public void MoveActiveSlideBackward()
        {
            var view = _slideViewer.PresentationView;
            ActivateSlide(view != null ? view.ActiveSlideIndex - 1 : -1, false);
        }

        private void SwitchControl(bool forward)
        {
            var player = RVHelper.FindVisualParent<RVPresentationControl>(this);
            var item = DataContext as IRVPlaylistItem;
            // Without such an ancestor, or without a playlist item as DataContext, the step past
            // the end does nothing.
            if (player != null && item != null)
            {
                if (forward)
                {
                    player.MoveToNextControl(item);
                }
                else
                {
                    player.MoveToPreviousControl(item);
                }
            }
        }
    }
}
