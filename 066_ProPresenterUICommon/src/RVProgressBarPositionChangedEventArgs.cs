using System;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// A position chosen on a media progress bar, in percent of the duration (0 to 100).
    /// </summary>
    public class RVProgressBarPositionChangedEventArgs : EventArgs
    {
        public RVProgressBarPositionChangedEventArgs(double position)
        {
            Position = position;
        }

        public double Position { get; private set; }
    }
}
