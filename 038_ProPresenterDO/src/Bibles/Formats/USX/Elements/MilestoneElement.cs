/*
 * Represents a milestone node by its type alone, reading no attributes or children.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class MilestoneElement : ElementBase
{
    public override ElementType Type => ElementType.Milestone;

    public MilestoneElement(XmlNode node)
    {
        
    }
}
