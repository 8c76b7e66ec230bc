namespace Pro.Entity;

public partial interface IPlaylistNode
{
    public partial class Types
    {
        // A playlist group node carries no fields of its own: its children are the node's.
        public interface IGroup : IEntity { }
    }
}
