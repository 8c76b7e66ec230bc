namespace Pro.Entity;

public partial interface IPresentation
{
    public partial class Types
    {
        public partial interface ICueGroupPlacementNode
        {
            public partial class Types
            {
                /// <summary>
                /// A group node of the cue placement tree, as GroupNode (ICueGroupPlacementNode.cs) stores it.
                /// </summary>
                public interface IGroupNode : IEntity, IDisposable
                {
                    IObservableProperty<string> Name { get; }
                    IObservableProperty<Color?> Color { get; }
                    IComplexObservableProperty<IHotKey> HotKey { get; }
                    IObservableProperty<Guid?> ApplicationGroupIdentifier { get; }
                }

                /// <summary>
                /// A cue node carries no fields of its own (CueNode, ICueGroupPlacementNode.cs).
                /// </summary>
                public interface ICueNode : IEntity, IDisposable
                {
                }
            }
        }
    }
}
