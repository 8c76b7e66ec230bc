/*
 * Chooses whether feathering falls inside, centered on, or outside an edge.
 */
namespace ProPresenter.DO.Slide.Custom.Elements.Feathers
{
    public enum FeatherType
    {
        Inside,
        Center,
        Outside
    }
}
