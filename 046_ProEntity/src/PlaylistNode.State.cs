/*
 * Keeps a playlist node's state and, by implementing the internal tree-node interface, lets the
 * node live in a tree collection such as PlaylistDocument's. Besides the common entity links, it
 * holds an optional tree link, a name, a Guid and an optional kind union.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="PlaylistNode"/>.</summary>
partial class PlaylistNode : global::Pro.Entity.IPlaylistNode, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink, global::Pro.Entity.Collections.IInternalTreeNode<global::Pro.Entity.IPlaylistNode>
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    /// <summary>
    /// Null while the node has no tree link. When set, it pairs the tree context with this node's
    /// TreeId, so the two are always assigned and cleared together.
    /// </summary>
    private (global::Pro.Entity.Collections.ITreeNodeContext<global::Pro.Entity.IPlaylistNode> Context, global::Pro.Loro.TreeId Id)? _treeLink;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Optional union, so a node may carry no kind, and code reading it must handle that case.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IPlaylistNode.Types.IKind> Kind_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
