/*
 * Holds no state, and its constructor, Play and Pause all have empty bodies.
 */
namespace ProPresenter.BO.Plugin
{
    public class RVBody
    {
        public RVBody()
        { }
        public void Play()
        { }
        public void Pause()
        { }
    }
}
