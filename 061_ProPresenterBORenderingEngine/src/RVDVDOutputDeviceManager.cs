using ProPresenter.BO.RenderingEngine.Renderer;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// The devices a DVD is shown on: the output overlay and the preview, with the device manager
    /// of the DVD renderer.
    /// </summary>
    public static class RVDVDOutputDeviceManager
    {
        private static readonly RVDeviceManager _deviceManager = new RVDeviceManager();

        public static RVDeviceManager DeviceManager
        {
            get { return _deviceManager; }
        }

        /// <summary>The output's device while it shows the DVD; null otherwise.</summary>
        public static RVDevice OverlayDevice { get; set; }

        /// <summary>The preview's device while one is set; null otherwise.</summary>
        public static RVDevice PreviewDevice { get; set; }
    }
}
