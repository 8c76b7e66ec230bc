/*
 * Declares the stored state of Macro and MacroCollection. Both report changes through a change
 * sink, an optional string subject and linked disposables over a LoroMap. A MacroCollection holds
 * a name, a Guid and a collection of Macro entities. Each Macro holds a name, a Guid, a colour,
 * optional image bytes with an image type, a startup flag and a collection of actions.
 */
namespace Pro.Entity;

partial interface IMacrosDocument
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMacrosDocument.Types.Macro"/>.</summary>
        partial class Macro : global::Pro.Entity.IMacrosDocument.Types.IMacro, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Each action is a nested entity kept in a MapCollection of IAction, not a plain
            /// value.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAction> Actions_;
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
            /// <summary>
            /// Optional bytes, so a macro may have no image, while ImageType_ is a plain enum
            /// property that holds a value whether or not image data exists.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalBytesObservableProperty ImageData_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IMacrosDocument.Types.IMacro.Types.ImageType> ImageType_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.BoolObservableProperty TriggerOnStartup_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface IMacrosDocument
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMacrosDocument.Types.MacroCollection"/>.</summary>
        partial class MacroCollection : global::Pro.Entity.IMacrosDocument.Types.IMacroCollection, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Macros are Macro entities held by a MapCollection, the same collection type that
            /// Macro uses for its actions.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IMacrosDocument.Types.IMacro> Macros_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}
