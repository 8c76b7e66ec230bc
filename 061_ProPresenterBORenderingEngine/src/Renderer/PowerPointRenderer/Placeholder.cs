/*
 * Declares an empty public class with no members and no logic.
 */
namespace ProPresenter.BO.RenderingEngine.Renderer.PowerPointRenderer
{
    public class Placeholder
    {
    }
}
