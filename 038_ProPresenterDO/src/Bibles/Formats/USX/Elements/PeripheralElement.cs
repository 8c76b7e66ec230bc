/*
 * Represents a peripheral node by its type alone, reading no attributes or children.
 */
using System.Xml;


namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class PeripheralElement : ElementBase
{
    public override ElementType Type => ElementType.Peripheral;

    public PeripheralElement(XmlNode node)
    {
        
    }
}
