using System.Windows.Media;

namespace ProPresenter.BO.Common
{
    /// <summary>
    /// The visual that element drawing routines render into before it is copied to a texture.
    /// </summary>
    public class RVDrawingVisual : DrawingVisual
    {
    }
}
