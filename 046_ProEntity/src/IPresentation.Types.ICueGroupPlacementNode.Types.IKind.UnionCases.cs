namespace Pro.Entity;

// The case interfaces of the placement node kind union, as the other UnionCases files have them:
// each case class implements its own case interface beside the union interface its state file
// names, and exposes its node the way its class does.
partial interface IPresentation
{
    partial class Types
    {
        partial interface ICueGroupPlacementNode
        {
            partial class Types
            {
                partial interface IKind
                {
                    public interface IGroup : IKind, global::Pro.Entity.Properties.IObservableProperty<IGroupNode>
                    {
                    }
                    public interface ICue : IKind, global::Pro.Entity.Properties.IObservableProperty<ICueNode>
                    {
                    }
                    partial class Group : IGroup
                    {
                    }
                    partial class Cue : ICue
                    {
                    }
                }
            }
        }
    }
}
