using Pro.Common.Cache;

namespace ProPresenter.Rendering;

/// <summary>
/// Arranged text per document and size, shared by every layer set drawn from it.
/// </summary>
internal class ArrangedTextCache : LimitCache<TextDocumentKey, CachedArrangedText>
{
    /// <summary>
    /// Entry limit passed to the LimitCache base constructor.
    /// </summary>
    private const int MaxCapacity = 200;

    public ArrangedTextCache() : base(MaxCapacity)
    {
    }

    protected override CachedArrangedText GenerateValue(TextDocumentKey target)
    {
        target.LockDocument();
        return new CachedArrangedText(target.Document);
    }
}
