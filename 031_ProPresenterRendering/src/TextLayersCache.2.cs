using Pro.Common.Cache;

namespace ProPresenter.Rendering;

/// <summary> A cache for text rendering results. </summary>
internal class TextLayersCache : LimitCache<TextDocumentKey, CachedTextLayers>
{
	/// <summary>
	/// The cache holds at most this many text documents' layers.
	/// </summary>
	private const int MaxCapacity = 200;

	/// <summary> Initializes a new instance of the <see cref="TextLayersCache"/> class. </summary>
	public TextLayersCache() : base(MaxCapacity)
	{
	}

	/// <summary> Locks the key's document and creates the cached text layers for it. </summary>
	/// <param name="target">The target document to render.</param>
	/// <returns>A CachedTextLayers instance for the key's document.</returns>
	protected override CachedTextLayers GenerateValue(TextDocumentKey target)
	{
		// The key is locked before layers are built, so the stored key and the layers both refer
		// to the same cloned document.
		target.LockDocument();
		return new CachedTextLayers(target.Document);
	}
}
