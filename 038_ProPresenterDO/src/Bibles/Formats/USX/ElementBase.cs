/*
 * Root type of the parsed USX tree, where each element reports its kind through Type.
 */
namespace ProPresenter.DO.Bibles.Formats.USX;

internal abstract class ElementBase
{
    public abstract ElementType Type { get; }
}
