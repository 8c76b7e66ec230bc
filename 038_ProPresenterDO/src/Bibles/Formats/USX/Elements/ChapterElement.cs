/*
 * Reads a chapter node's number and its start and end identifiers, with empty identifiers when
 * those attributes are absent.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class ChapterElement : ElementBase
{
    public override ElementType Type => ElementType.Chapter;

    public Int32 Number { get; }
    public String StartID { get; }
    public String EndID { get; }
    public Boolean IsValid => Number >= 0;

    public ChapterElement(XmlNode node)
    {
        // A missing or non-integer number becomes -1, which makes IsValid false, while 0 still
        // counts as valid.
        Number = node.GetIntAttribute("number", -1);
        StartID = node.GetAttribute("sid") ?? String.Empty;
        EndID = node.GetAttribute("eid") ?? String.Empty;
    }
}
