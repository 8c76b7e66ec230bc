/*
 * Declares the state of ITestPatternRenderSettings.Types.Output, a nested entity with the same
 * plumbing as the top-level ones (map, scheduler, values factory, change-sink link, field-change
 * subject, disposables) plus wrappers for its frame rate, name, position and size.
 */
namespace Pro.Entity;

partial interface ITestPatternRenderSettings
{
    partial class Types
    {
        /// <summary>The state of <see cref="ITestPatternRenderSettings.Types.Output"/>.</summary>
        partial class Output : global::Pro.Entity.ITestPatternRenderSettings.Types.IOutput, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.DoubleObservableProperty FrameRate_;
            private global::Pro.Entity.Properties.IntObservableProperty Height_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.IntObservableProperty Width_;
            /// <summary>
            /// X and Y, like Width and Height, use signed Int properties, so negative values can be
            /// stored.
            /// </summary>
            private global::Pro.Entity.Properties.IntObservableProperty X_;
            private global::Pro.Entity.Properties.IntObservableProperty Y_;
        }
    }
}
