/*
 * A note element that keeps only its style, mapped by NoteStyleProvider, and does not parse the
 * node's children.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class NoteElement : ElementBase
{
    public override ElementType Type => ElementType.Note;

    public NoteStyle Style { get; }

    public NoteElement(XmlNode node)
    {
        Style = NoteStyleProvider.ParseStyle(node.GetAttribute("style"));
    }
}
