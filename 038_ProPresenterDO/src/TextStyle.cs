/*
 * Wraps a TextDocument whose text attributes are copied onto other text elements.
 */
using Pro.Text;

namespace ProPresenter.DO;

public class TextStyle(TextDocument document)
{
    public TextDocument Document { get; } = document;
}
