using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class BookElement : ElementBase
{
    public override ElementType Type => ElementType.Book;

    public String Code { get; }
    public String Description { get; }

    public BookElement(XmlNode node)
    {
        // Code is null at runtime when the attribute is absent, despite the non-nullable type.
        Code = node.GetAttribute("code")!;
        // Node.Value is null for element nodes, so the text content is read instead.
        Description = node.InnerText ?? String.Empty;
    }
}
