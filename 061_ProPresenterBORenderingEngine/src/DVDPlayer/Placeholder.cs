/*
 * Declares an empty public class that has no fields or methods.
 */
namespace ProPresenter.BO.RenderingEngine.DVDPlayer
{
    public class Placeholder
    {
    }
}
