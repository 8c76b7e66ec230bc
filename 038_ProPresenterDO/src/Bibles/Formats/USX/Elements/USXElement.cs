/*
 * The root container of a USX document, whose version is read with invariant culture and defaults
 * to 1.0 when missing or unparsable.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class USXElement : ContainerElementBase
{
    public override ElementType Type => ElementType.USX;

    public Single Version { get; }

    public USXElement(XmlNode node) : base(node)
    {
        Version = node.GetFloatAttribute("version", 1.0f);
    }
}
