/*
 * Holds four integer values: left, top, width and height.
 */
namespace ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer
{
    /// <summary>
    /// A value type, so each assignment copies all four fields.
    /// </summary>
    public struct ElementInfo
    {
        public int Left;
        public int Top;
        public int Width;
        public int Height;
    }
}
