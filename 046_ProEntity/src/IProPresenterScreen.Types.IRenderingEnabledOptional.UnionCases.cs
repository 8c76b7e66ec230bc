namespace Pro.Entity;

// The case interfaces of this union, as the other *.UnionCases.cs files have them: each case class
// implements its own case interface beside the union interface its state file names, and exposes its
// value the way its class does.
partial interface IProPresenterScreen
{
    partial class Types
    {
        partial interface IRenderingEnabledOptional
        {
            public interface IRenderingEnabled : IRenderingEnabledOptional, global::Pro.Entity.Properties.IObservableProperty<bool>
            {
            }
            partial class RenderingEnabled : IRenderingEnabled
            {
            }
        }
    }
}
