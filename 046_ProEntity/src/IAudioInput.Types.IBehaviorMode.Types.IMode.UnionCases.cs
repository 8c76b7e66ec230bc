namespace Pro.Entity;

// The case interfaces of the behaviour mode union, as the other *.UnionCases.cs files have them: each
// case class implements its own case interface beside the union interface its state file names, and
// exposes its payload as Value.
partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                partial interface IMode
                {
                    public interface IOn : IMode, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn>
                    {
                    }
                    public interface IOff : IMode, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff>
                    {
                    }
                    public interface IAutoOn : IMode, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn>
                    {
                    }
                    public interface IAutoOff : IMode, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff>
                    {
                    }
                    partial class On : IOn
                    {
                    }
                    partial class Off : IOff
                    {
                    }
                    partial class AutoOn : IAutoOn
                    {
                    }
                    partial class AutoOff : IAutoOff
                    {
                    }
                }
            }
        }
    }
}
