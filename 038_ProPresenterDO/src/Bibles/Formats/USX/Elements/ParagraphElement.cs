/*
 * A paragraph container that records its style and vid attribute after the base constructor has
 * parsed its children.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class ParagraphElement : ContainerElementBase
{
    public override ElementType Type => ElementType.Paragraph;

    public ParagraphStyle Style { get; }
    public String VerseID { get; }

    public ParagraphElement(XmlNode node) : base(node)
    {
        // A missing style becomes an empty string, which ParseStyle maps to Unknown.
        Style = ParagraphStyleProvider.ParseStyle(node.GetAttribute("style") ?? String.Empty);
        VerseID = node.GetAttribute("vid") ?? String.Empty;
    }
}
