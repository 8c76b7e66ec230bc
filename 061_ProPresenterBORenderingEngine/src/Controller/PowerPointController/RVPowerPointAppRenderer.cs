using ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer;

namespace ProPresenter.BO.RenderingEngine.Controller.PowerPointController
{
    /// <summary>
    /// The PowerPoint application renderer the controller plays slides with (one for the program).
    /// </summary>
    internal static class RVPowerPointAppRenderer
    {
        public static IRVPowerPointRenderer PowerPointAppRenderer
        {
            get { return ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer.RVPowerPointAppRenderer.PowerPointAppRenderer.Instance; }
        }
    }
}
