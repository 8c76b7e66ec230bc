/*
 * Base for elements that contain other elements.
 */
using System.Xml;
using Pro.Common.Collections;


namespace ProPresenter.DO.Bibles.Formats.USX;

internal abstract class ContainerElementBase : ElementBase
{
    public ElementBase[] Children { get; }

    public ContainerElementBase(XmlNode node)
    {
        // Each child XML node is turned into an element by ElementProvider.ParseElement, keeping
        // document order, and nodes that give null are dropped, so Children never holds a null.
        Children = node.ChildNodes.Cast<XmlNode>()
                       .Select(ElementProvider.ParseElement)
                       .Where(e => e != null)
                       .NonNull()
                       .ToArray();
    }
}
