/*
 * Caches text layers per text document key, up to 200 entries, building each entry from the key's
 * locked document.
 */
using Pro.Common.Cache;

namespace ProPresenter.Rendering;

internal class TextLayersCache : LimitCache<TextDocumentKey, CachedTextLayers>
{
    private const int MaxCapacity = 200;

    public TextLayersCache() : base(MaxCapacity)
    {
    }


    protected override CachedTextLayers GenerateValue(TextDocumentKey target)
    {
        target.LockDocument();
        return new CachedTextLayers(target.Document);
    }
}
