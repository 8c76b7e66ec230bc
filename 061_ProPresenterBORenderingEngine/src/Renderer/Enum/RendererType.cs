namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    /// <summary>
    /// Renderer type basic or advanced
    /// </summary>
    public enum RendererType
    {
        /// <summary>
        /// The type of renderer in use, advanced or basic.
        /// </summary>
        Advance,
        Basic
    }
}
