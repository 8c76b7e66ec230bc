using System.Windows.Forms;

namespace ProPresenter.BO.RenderingEngine.Renderer.Interface
{
    /// <summary>
    /// API methods for web browser element outout. Implemented by the RenderingEngine.
    /// </summary>
    public interface IRVWebOutputServices
    {
        /// <summary>
        /// Gets a control instance (maybe a shared control instance) that will be used to output a webpage.  Supports multi-monitor environements
        /// and ESAPI.
        /// </summary>
        /// <returns></returns>
        Control DemandWebControl();

        /// <summary>
        /// Informs the rendering engine that the control returned by DemandWebControl can now be safely Disposed and/or used by something else.
        /// </summary>
        void WebControlReleased();
    }
}
