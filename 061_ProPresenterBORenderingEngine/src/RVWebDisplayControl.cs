namespace ProPresenter.BO.RenderingEngine
{
    using ProPresenter.BO.RenderingEngine.Renderer.Interface;
    using System.Windows.Forms;


    /// <summary>
    /// Control that fills its parent with a web control lent by the registered
    /// IRVWebOutputServices. Instances are made only through CreateWebDisplayControl.
    /// </summary>
    public class RVWebDisplayControl : UserControl
    {
        /// <summary>
        /// Static, so every instance shares one service, and registering again replaces it for
        /// later instances.
        /// </summary>
        private static IRVWebOutputServices _webControlServices;

        /// <summary>
        /// Gets or sets the web control services.
        /// </summary>
        /// <value>The web control services.</value>
        public static IRVWebOutputServices WebControlServices
        {
            get
            {
                return _webControlServices;
            }
            private set
            {
                _webControlServices = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="RVWebDisplayControl"/> class.
        /// </summary>
        private RVWebDisplayControl()
        {
            // RegisterWebDisplayControl must run first. Otherwise WebControlServices is null and
            // this line throws a NullReferenceException.
            Control webControl = WebControlServices.DemandWebControl();
            Controls.Add(webControl);
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Releases the web browser.
        /// </summary>
        public void ReleaseWebBrowser()
        {
            //Remove the web browser instance from the parent control
            Controls.Clear();

            //Let the output manager release the web browser.
            WebControlServices.WebControlReleased();
        }

        /// <summary>
        /// Registers the web display control.
        /// </summary>
        /// <param name="webControlServices">The web control services.</param>
        public static void RegisterWebDisplayControl(IRVWebOutputServices webControlServices)
        {
            //There is nothing really more to do right now, there isn't any managed state to set up.
            WebControlServices = webControlServices;
        }

        /// <summary>
        /// Creates the web display control.
        /// </summary>
        /// <returns></returns>
        public static RVWebDisplayControl CreateWebDisplayControl()
        {
            return new RVWebDisplayControl();
        }
    }

}
