/*
 * Represents an optional break node by its type alone, reading no attributes or children.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class OptionalBreakElement : ElementBase
{
    public override ElementType Type => ElementType.OptionalBreak;

    public OptionalBreakElement(XmlNode node)
    {
        
    }
}
