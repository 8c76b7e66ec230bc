using System;

namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    /// <summary>
    /// Enum to represernt the full screen mode.
    /// </summary>
    public enum FullScreenMode : int
    {
        /// <summary>
        /// None is zero, so an unset value means no full screen.
        /// </summary>
        None = 0,
        WindowedFullScreen,
        FullScreen,
    }
}
