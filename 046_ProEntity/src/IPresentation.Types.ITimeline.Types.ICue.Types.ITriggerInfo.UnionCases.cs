/*
 * Defines the two cases of the cue trigger union. Each case interface is both an ITriggerInfo and
 * an observable property over its payload: a Guid for ICueId and an entity-level IAction for
 * IAction. The partial classes CueId and Action implement these interfaces.
 */
namespace Pro.Entity;

// The case interfaces of the timeline cue trigger union (see the other UnionCases files).
partial interface IPresentation
{
    partial class Types
    {
        partial interface ITimeline
        {
            partial class Types
            {
                partial interface ICue
                {
                    partial class Types
                    {
                        partial interface ITriggerInfo
                        {
                            /// <summary>
                            /// This case is also an IObservableProperty&lt;Guid&gt;, so the
                            /// trigger's Guid value is read and observed through the case object
                            /// itself.
                            /// </summary>
                            public interface ICueId : ITriggerInfo, global::Pro.Entity.Properties.IObservableProperty<global::System.Guid>
                            {
                            }
                            /// <summary>
                            /// The payload type is written as global::Pro.Entity.IAction because,
                            /// inside this scope, the bare name IAction resolves to this nested
                            /// interface and not to the entity type.
                            /// </summary>
                            public interface IAction : ITriggerInfo, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.IAction>
                            {
                            }
                            partial class CueId : ICueId
                            {
                            }
                            partial class Action : IAction
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
