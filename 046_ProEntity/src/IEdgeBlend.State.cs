/*
 * Declares the private state of an edge-blend screen. It combines the shared change-tracking
 * fields with three double properties, a blend-mode enum and a Guid identity, all bound to the
 * screen's Loro map.
 */
namespace Pro.Entity;

partial interface IEdgeBlend
{
    partial class Types
    {
        /// <summary>The state of <see cref="IEdgeBlend.Types.Screen"/>.</summary>
        partial class Screen : global::Pro.Entity.IEdgeBlend.Types.IScreen, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Gamma, Intensity and Radius are doubles, and their types carry no unit or bounds.
            /// </summary>
            private global::Pro.Entity.Properties.DoubleObservableProperty Gamma_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Intensity_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IEdgeBlend.Types.Mode> Mode_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Radius_;
            /// <summary>
            /// The Uuid is required, unlike the optional identifier on GroupNode.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}
