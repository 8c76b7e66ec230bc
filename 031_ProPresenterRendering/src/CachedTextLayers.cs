/*
 * Keeps a text document together with its computed text layers, a validity flag and a lock callers
 * can take.
 */
using System.Threading;
using Pro.Text;

namespace ProPresenter.Rendering;

internal class CachedTextLayers(TextDocument document)
{
    public Lock Gate { get; } = new();
    public bool IsValid { get; set; }
    public TextDocument Document { get; set; } = document;
    public TextLayerInfo[]? TextLayers { get; set; }
}
