namespace Pro.Entity;

// The case interfaces of this union, as the other *.UnionCases.cs files have them: each case class
// implements its own case interface beside the union interface its state file names, and exposes its
// value the way its class does.
partial interface IOutputDisplay
{
    partial class Types
    {
        partial interface IHardwareOptions
        {
            public interface IBlackmagic : IHardwareOptions, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IOutputDisplay.Types.IBlackmagic>
            {
            }
            partial class Blackmagic : IBlackmagic
            {
            }
        }
    }
}
