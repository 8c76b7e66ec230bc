using System.Windows;
using System.Windows.Media;

namespace ProPresenter.UI.Plugin.Telestrator.Drawings
    {
    /// <summary>
    /// This is the base for telestrator marks. Subclass Draw methods draw only when the visual's
    /// parent is a TelestratorCanvas.
    /// </summary>
    public class DrawingBase : DrawingVisual
        {
        #region Properties

        /// <summary>
        /// Allows access to the scale internally, so that operations can scale themselves to the correct size for live or preview video.
        /// </summary>
        public double ActualScale
            {
            get
                {
                return _actualScale;
                }
            set
                {
                _actualScale = value;
                }
            }
        /// <summary>
        /// A value of 1 means unscaled.
        /// </summary>
        private double _actualScale = 1; //!< Actual scale of the video being shown

        #endregion

        #region Construction

        public DrawingBase()
            {

            }

        #endregion

        ///////////////////////////
        // Internals
        ///////////////////////////

        #region Methods

        public virtual void Draw( DrawingContext drawingContext )
            {
            }

        /// <summary>
        /// RenderOpen replaces the previous content, and disposing the context commits it before
        /// the canvas texture is updated. Without a TelestratorCanvas parent, only the visual
        /// itself is refreshed.
        /// </summary>
        public void RefreshDrawing( )
            {
            using (DrawingContext dc = RenderOpen())
               Draw(dc);

            TelestratorCanvas telestratorCanvas = Parent as TelestratorCanvas;
            if (telestratorCanvas != null)
                telestratorCanvas.UpdateTexture(false);
            }

        #endregion

        }
    }
