namespace Pro.Entity;

/// <summary>The members of <see cref="IPresentation"/> its built class exposes.</summary>
partial interface IPresentation
{
    global::Pro.Entity.Collections.IKeyedTree<global::System.Guid, global::Pro.Entity.IPresentation.Types.ICueGroupPlacementNode> CueGroupPlacements { get; }
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.IProviderInfo> Provider { get; }
}
