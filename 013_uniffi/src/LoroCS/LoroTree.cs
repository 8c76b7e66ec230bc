/*
 * Wraps a native tree container and releases it on disposal. It offers no tree operations of its
 * own and serves as the handle that the list and map insert overloads accept and return.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroTree : DisposableBase
{
    internal Pro.Loro.LoroTree InternalTree { get; }

    internal LoroTree(Pro.Loro.LoroTree tree)
    {
        InternalTree = tree;
    }

    public LoroTree()
    {
        InternalTree = new Pro.Loro.LoroTree();
    }

    internal static LoroTree? FromNullable(Pro.Loro.LoroTree? tree)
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
