/*
 * Describes a fixed scrim that shows a video's duration as a read-only label in the bottom-left
 * corner, with no list view.
 */
using Pro.Common.Time;

namespace ProPresenter.DO.Media
{
    public class VideoDurationScrimItem : IScrimSource
    {
        /// <summary>
        /// Stored as given in the constructor and never changed afterwards.
        /// </summary>
        public TimeSlice Duration { get; }

        public VideoDurationScrimItem(TimeSlice duration)
        {
            Duration = duration;
        }

        public ScrimPosition Position => ScrimPosition.BottomLeft;

        public DisplayMode DisplayMode => DisplayMode.Label;

        public bool IsEditable => false;

        public ListViewType ListViewType => ListViewType.None;

    }
}
