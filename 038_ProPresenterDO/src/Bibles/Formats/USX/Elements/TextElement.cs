/*
 * Holds a run of text given as a string rather than as an XML node, stored unchanged.
 */
namespace ProPresenter.DO.Bibles.Formats.USX.Elements;

internal class TextElement : ElementBase
{
    public override ElementType Type => ElementType.Text;

    public String Content { get; }

    public TextElement(String content)
    {
        this.Content = content;
    }
}
