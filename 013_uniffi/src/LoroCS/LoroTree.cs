using uniffi.loro;

namespace LoroCS;

/// <summary>
/// Only holds the native tree handle; no tree editing is exposed here.
/// </summary>
public class LoroTree : DisposableBase
{
    internal uniffi.loro.LoroTree InternalTree { get; }

    internal LoroTree(uniffi.loro.LoroTree tree)
    {
        InternalTree = tree;
    }

    public LoroTree()
    {
        InternalTree = new uniffi.loro.LoroTree();
    }

    /// <summary>
    /// Null maps to null so optional native results need no check by callers.
    /// </summary>
    internal static LoroTree? FromNullable(uniffi.loro.LoroTree? tree)
    {
        if (tree == null) return null;
        return new LoroTree(tree);
    }

    protected override void OnDispose(bool disposeObjects)
    {
        if (disposeObjects)
        {
            InternalTree.Dispose();
        }
    }
}
