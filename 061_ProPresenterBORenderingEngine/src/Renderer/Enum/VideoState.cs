using System;

namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    /// <summary>
    /// Enum to describe the current state of the video stream element
    /// </summary>
    public enum VideoState
    {
        #region Enum Items
        /// <summary>
        /// Item in this state means Its not initialized
        /// </summary>
        UnInitialize,
        /// <summary>
        /// Item in this state means Its initialized
        /// </summary>
        Initialize,
        /// <summary>
        /// Item in this state means Its stopped
        /// </summary>
        Stopped,
        /// <summary>
        /// Item in this state means Its paused
        /// </summary>
        Paused,
        /// <summary>
        /// Item in this state means Its running
        /// </summary>
        Running,
        /// <summary>
        /// Item in this state means Its exiting
        /// </summary>
        Exiting,
        /// <summary>
        /// Item in this state means Its Rewinding
        /// </summary>
        FastRewind,
        /// <summary>
        /// Item in this state means Its Fast Forwarding
        /// </summary>
        FastForward,
        /// <summary>
        /// Item in this state means Its completed
        /// </summary>
        Complete
        #endregion
    }
}
