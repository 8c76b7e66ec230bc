/*
 * Holds the private state of transition entities. Preset pairs a name and a Uuid with a complex
 * property holding an ITransition. PresetDoc keeps one Preset in _entity. TextAnimation keeps a
 * double duration, a complex IEffect and an optional favorite Uuid. Preset and TextAnimation both
 * carry the change-sink link, field-change subject, disposable group, map, scheduler and values
 * factory shared by the change-sink entities here.
 */
namespace Pro.Entity;

partial interface ITransition
{
    partial class Types
    {
        /// <summary>The state of <see cref="ITransition.Types.Preset"/>.</summary>
        partial class Preset : global::Pro.Entity.ITransition.Types.IPreset, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// Complex, not optional: a preset always has an ITransition-typed value slot, unlike
            /// the optional FavoriteUuid_ on TextAnimation.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITransition> Transition_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }

        /// <summary>The state of <see cref="ITransition.Types.PresetDoc"/>.</summary>
        partial class PresetDoc
        {
            /// <summary>
            /// A PresetDoc has no field of its own beyond this one Preset, and it does not
            /// implement IChangeSink itself.
            /// </summary>
            private global::Pro.Entity.ITransition.Types.Preset _entity;
        }

        /// <summary>The state of <see cref="ITransition.Types.TextAnimation"/>.</summary>
        partial class TextAnimation : global::Pro.Entity.ITransition.Types.ITextAnimation, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.DoubleObservableProperty Duration_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IEffect> Effect_;
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty FavoriteUuid_;
        }
    }
}
