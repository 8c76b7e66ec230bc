/*
 * Holds the private state of three entity classes, each implementing IInternalEntity and
 * IChangeSink. Each one has the same six entity fields: a change-sink link, a nullable
 * field-change subject, linked disposables, a LoroMap, the scheduler and the values factory. To
 * these it adds one typed observable property per value it exposes. BlendGrid mixes bool and
 * double properties, CustomColor keeps one Color, and IntensityColor keeps one double.
 */
namespace Pro.Entity;

partial interface ITestPattern
{
    partial class Types
    {
        /// <summary>The state of <see cref="ITestPattern.Types.BlendGrid"/>.</summary>
        partial class BlendGrid : global::Pro.Entity.ITestPattern.Types.IBlendGrid, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Every reference field here except __fieldChanges is declared non-nullable with no
            /// initializer, so members of the partial class must assign them before any of them is
            /// read.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Only this field is marked nullable, so any code that touches it has to cope with no
            /// Subject being present. When one exists, a System.Reactive Subject pushes each string
            /// passed to OnNext to its current subscribers only and replays nothing to later ones.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// A CompositeDisposable disposes every item it holds when it is itself disposed, and
            /// it disposes at once any item added after that, so one Dispose call releases
            /// everything collected here.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// DrawCircles_, DrawGrid_, DrawLines_ and InvertColors_ all share
            /// BoolObservableProperty, while GridSpacing_ is the one double-valued field in
            /// BlendGrid.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty DrawCircles_;
            private global::Pro.Entity.Properties.BoolObservableProperty DrawGrid_;
            private global::Pro.Entity.Properties.BoolObservableProperty DrawLines_;
            private global::Pro.Entity.Properties.DoubleObservableProperty GridSpacing_;
            private global::Pro.Entity.Properties.BoolObservableProperty InvertColors_;
        }

        /// <summary>The state of <see cref="ITestPattern.Types.CustomColor"/>.</summary>
        partial class CustomColor : global::Pro.Entity.ITestPattern.Types.ICustomColor, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The whole Color is held through the generic AtomicObservableProperty&lt;Color&gt;,
            /// so its type argument alone sets the value type, unlike the dedicated bool and double
            /// property classes.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
        }

        /// <summary>The state of <see cref="ITestPattern.Types.IntensityColor"/>.</summary>
        partial class IntensityColor : global::Pro.Entity.ITestPattern.Types.IIntensityColor, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// IntensityColor carries a single double where CustomColor carries a Color; otherwise
            /// the two classes hold identical fields.
            /// </summary>
            private global::Pro.Entity.Properties.DoubleObservableProperty Intensity_;
        }
    }
}
