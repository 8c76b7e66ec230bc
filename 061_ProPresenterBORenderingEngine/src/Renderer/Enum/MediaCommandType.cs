using System;

namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    /// <summary>
    /// An enumeration of the different command types sent to the secondary render pipeline.
    /// </summary>
    public enum MediaCommandType
    {
        /// <summary>
        /// The background commands act only on background playback in the secondary pipeline.
        /// </summary>
        PlayBackground,
        PauseBackground,
        MoveBackgroundForward,
        MoveBackgroundBackward,
        MoveBackgroundEnd,
        MoveBackgroundStart,
        TogglePausePlay
    }
}
