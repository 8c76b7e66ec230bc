/*
 * Declares IScreen.Types.ColorAdjustment's state: the shared entity fields plus five double
 * properties covering the black level, the red, green and blue levels, and gamma.
 */
namespace Pro.Entity;

partial interface IScreen
{
    partial class Types
    {
        /// <summary>The state of <see cref="IScreen.Types.ColorAdjustment"/>.</summary>
        partial class ColorAdjustment : global::Pro.Entity.IScreen.Types.IColorAdjustment, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// All five settings use the same DoubleObservableProperty type in separate fields, so
            /// each is read and changed on its own; BlendCompensation reuses the BlackLevel_ name
            /// and type.
            /// </summary>
            private global::Pro.Entity.Properties.DoubleObservableProperty BlackLevel_;
            private global::Pro.Entity.Properties.DoubleObservableProperty BlueLevel_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Gamma_;
            private global::Pro.Entity.Properties.DoubleObservableProperty GreenLevel_;
            private global::Pro.Entity.Properties.DoubleObservableProperty RedLevel_;
        }
    }
}
