/*
 * Declares the state of IScreen.Types.AlphaSettings. It pairs the shared entity fields (change
 * sink link, field-change subject, linked disposables, map, scheduler and values factory) with a
 * device property and an enum mode.
 */
namespace Pro.Entity;

partial interface IScreen
{
    partial class Types
    {
        /// <summary>The state of <see cref="IScreen.Types.AlphaSettings"/>.</summary>
        partial class AlphaSettings : global::Pro.Entity.IScreen.Types.IAlphaSettings, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Typed as an optional complex property over IAlphaDevice, while Mode_ below uses the
            /// plain enum property type.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.IAlphaDevice> AlphaDevice_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.Mode> Mode_;
        }
    }
}
