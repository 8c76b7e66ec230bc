/*
 * Declares an empty public class with no members and no logic.
 */
namespace ProPresenter.BO.RenderingEngine.Renderer.Enum
{
    public class Placeholder
    {
    }
}
