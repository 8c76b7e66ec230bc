using System;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Sent when a transition finishes; the flag tells listeners whether a motion effect follows.
    /// </summary>
    public class TransitionCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// It tells wheter or not motion transition is enabled
        /// </summary>
        public bool IsMotionEnabled { get; set; }

        /// <summary>
        /// Overloaded constructor of TransitionCompletedEventArgs class
        /// </summary>
        /// <param name="isMotionEnabled">Indicates whter or not motion transition is enabled</param>
        public TransitionCompletedEventArgs(bool isMotionEnabled = false)
        {
            this.IsMotionEnabled = isMotionEnabled;
        }
    }
}
