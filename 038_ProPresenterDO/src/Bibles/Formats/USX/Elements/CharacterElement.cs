/*
 * A character-styled span: the base constructor parses the children first, then the style
 * attribute is mapped to a CharacterStyle, which is Unknown when the attribute is missing or
 * unmatched.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class CharacterElement : ContainerElementBase
{
    public override ElementType Type => ElementType.Character;

    public CharacterStyle Style { get; }

    public CharacterElement(XmlNode node) : base(node)
    {
        Style = CharacterStyleProvider.ParseStyle(node.GetAttribute("style"));
    }
}
