using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.BO.RenderingEngine.Renderer.Interface
{
    /// <summary>
    /// Models that can provide a UIElement that contains web content should implement this interface.
    /// </summary>
    public interface IRVWebElement
    {
        /// <summary>
        /// single child element of a web model.
        /// </summary>
        UIElement Child { get; }
    }
}
