/*
 * Turns drag-over positions near an element's edges into scroll events. Each amount grows with the
 * time since the previous drag event and with how far the pointer is inside the edge band. Preview
 * drag enter and leave restart the clock, so the first drag-over after entering only measures time
 * spent inside. Every drag-over restarts the clock again.
 */
using Pro.Common.Mathematics;
using Pro.Common.Time;
using System;
using System.Windows;

namespace Pro.UI.DragDropHelper
{
    public class ScrollDropTarget
    {
        private readonly FrameworkElement _attachedObject;

        public double TopThreshold { get; set; } = 50;
        public double BottomThreshold { get; set; } = 50;
        public double LeftThreshold { get; set; } = 50;
        public double RightThreshold { get; set; } = 50;
        public double ScrollValue { get; set; } = 1000;
        public TimeSlice Interval { get; set; } = TimeSlice.FromSeconds(1.0 / 30);

        public event Action<double> ScrollUp;
        public event Action<double> ScrollDown;
        public event Action<double> ScrollLeft;
        public event Action<double> ScrollRight;


        public ScrollDropTarget(FrameworkElement attachedObject)
        {
            _attachedObject = attachedObject;

            DragDrop.AddPreviewDragEnterHandler(_attachedObject, (s, e) => { _clock.Restart(); });
            DragDrop.AddPreviewDragLeaveHandler(_attachedObject, (s, e) => { _clock.Restart(); });
            DragDrop.AddPreviewDragOverHandler(_attachedObject, OnPreviewDragOver);
        }

        private readonly Clock _clock = new Clock(false);
        private void OnPreviewDragOver(object sender, DragEventArgs e)
        {
            Vector2<double> _point = e.GetPosition(_attachedObject);
            // The elapsed time is taken and the clock reset in one call, so ScrollValue acts as a
            // per-second rate; for example 1000 over 1/30 s gives about 33.
            double ScrollValue = this.ScrollValue * _clock.Restart().TotalSeconds;
            // scroll up
            if (_point.Y < TopThreshold)
            {
                // The factor rises linearly from 0 at the band's inner edge to 1 at the border;
                // for example Y=10 with a threshold of 50 gives 0.8.
                ScrollUp?.Invoke(ScrollValue * ((TopThreshold - _point.Y) / TopThreshold));
            }
            // scroll down
            else if (_point.Y > _attachedObject.ActualHeight - BottomThreshold)
            {
                // Depth is measured from ActualHeight minus BottomThreshold. The else means that
                // on an element too short for both bands, scrolling up wins.
                ScrollDown?.Invoke(ScrollValue * (MathHelper.Abs(_attachedObject.ActualHeight - BottomThreshold - _point.Y) / BottomThreshold));
            }
            // scroll left
            if (_point.X < LeftThreshold)
            {
                ScrollLeft?.Invoke(ScrollValue * ((LeftThreshold - _point.X) / LeftThreshold));
            }
            // scroll right
            else if (_point.X > _attachedObject.ActualWidth - RightThreshold)
            {
                ScrollRight?.Invoke(ScrollValue * (MathHelper.Abs(_attachedObject.ActualWidth - RightThreshold - _point.X) / RightThreshold));
            }
        }
    }
}
