using ProPresenter.BO.RenderingEngine;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// The views' way to the one render engine of the program.
    /// </summary>
    public static class RVRenderEngineHelper
    {
        public static IRenderEngine RenderEngine
        {
            get { return ProPresenter.BO.RenderingEngine.RenderEngine.GetInstance(); }
        }
    }
}
