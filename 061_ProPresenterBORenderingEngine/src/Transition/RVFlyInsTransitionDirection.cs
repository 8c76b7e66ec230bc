using System;

namespace ProPresenter.BO.RenderingEngine.Transition
{
    /// <summary>
    /// Direction for FlyIns transition method
    /// </summary>
    public enum RVFlyInsTransitionDirection
    {
        #region Enum Items

        /// <summary>
        /// From the top left corner
        /// </summary>
        TopLeft,
        /// <summary>
        /// From the top
        /// </summary>
        Top,
        /// <summary>
        /// From the top right corner
        /// </summary>
        TopRight,
        /// <summary>
        /// From the right
        /// </summary>
        Right,
        /// <summary>
        /// From the bottom right corner
        /// </summary>
        BottomRight,
        /// <summary>
        /// From the bottom left corner
        /// </summary>
        BottomLeft,
        /// <summary>
        /// From the left
        /// </summary>
        Left,
        /// <summary>
        /// From the Center
        /// </summary>
        Center
        #endregion
    }
}
