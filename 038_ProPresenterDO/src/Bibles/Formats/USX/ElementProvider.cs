using System.Xml;
using ProPresenter.DO.Bibles.Formats.USX.Elements;


namespace ProPresenter.DO.Bibles.Formats.USX;

/// <summary>
/// Turns one USX node into its element by the node's name; text nodes become text elements.
/// Nodes of any other kind or name give null, so callers drop them.
/// </summary>
internal static class ElementProvider
{
    public static ElementBase? ParseElement(XmlNode node)
    {
        if (node.NodeType is XmlNodeType.Text or XmlNodeType.SignificantWhitespace or XmlNodeType.Whitespace)
            return new TextElement(node.Value ?? String.Empty);

        if (node.NodeType != XmlNodeType.Element) return null;

        return node.Name switch
        {
            "usx" => new USXElement(node),
            "book" => new BookElement(node),
            "chapter" => new ChapterElement(node),
            "verse" => new VerseElement(node),
            "para" => new ParagraphElement(node),
            "table" => new TableElement(node),
            "row" => new RowElement(node),
            "cell" => new CellElement(node),
            "char" => new CharacterElement(node),
            "ms" => new MilestoneElement(node),
            "note" => new NoteElement(node),
            "sidebar" => new SidebarElement(node),
            "periph" => new PeripheralElement(node),
            "figure" => new FigureElement(node),
            "optbreak" => new OptionalBreakElement(node),
            "ref" => new ReferenceElement(node),
            _ => null,
        };
    }
}
