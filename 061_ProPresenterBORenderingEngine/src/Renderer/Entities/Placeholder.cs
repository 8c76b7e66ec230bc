/*
 * Declares an empty public class that holds no members at all.
 */
namespace ProPresenter.BO.RenderingEngine.Renderer.Entities
{
    public class Placeholder
    {
    }
}
