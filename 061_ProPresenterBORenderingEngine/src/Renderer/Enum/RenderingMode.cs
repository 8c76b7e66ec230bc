using System;

namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    /// <summary>
    /// Enum to detemine the rendering mode
    /// </summary>
    public enum RenderingMode
    {
        #region Enum Items
        /// <summary>
        /// Rendering mode to append the slide
        /// </summary>
        Append,
        /// <summary>
        /// Rendering mode to remove the slide
        /// </summary>
        Remove,
        /// <summary>
        /// Rendering mode to update the slide
        /// </summary>
        Update,
        /// <summary>
        /// Rendering mode to repalce the slide
        /// </summary>
        Replace
        #endregion
    }
}
