/*
 * Declares an empty public class that holds no members at all.
 */
namespace ProPresenter.BO.RenderingEngine.Controller
{
    public class Placeholder
    {
    }
}
