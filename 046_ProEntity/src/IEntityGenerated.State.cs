/*
 * Declares the stored fields of three more entities: a clear group, a clock format and a
 * communication command's parameters. Each carries the same six bookkeeping fields used by the
 * effect entities: change sink link, optional string subject, composite disposable, Loro map,
 * scheduler and values factory. After those come its own typed observable properties.
 */
namespace Pro.Entity;

partial interface IClearGroupsDocument
{
    partial class Types
    {
        /// <summary>The state of <see cref="IClearGroupsDocument.Types.ClearGroup"/>.</summary>
        partial class ClearGroup : global::Pro.Entity.IClearGroupsDocument.Types.IClearGroup, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// These are the same bookkeeping fields as the other entity classes. The subject is
            /// nullable and must be null-checked before use.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.BoolObservableProperty ClearPresentationNextSlide_;
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> IconTintColor_;
            /// <summary>
            /// The image bytes are optional, so a clear group may have none. ImageType_ is a
            /// separate enum field.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalBytesObservableProperty ImageData_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IClearGroupsDocument.Types.IClearGroup.Types.ImageType> ImageType_;
            private global::Pro.Entity.Properties.BoolObservableProperty IsHiddenInPreview_;
            private global::Pro.Entity.Properties.BoolObservableProperty IsIconTinted_;
            /// <summary>
            /// Layer targets and timeline targets are both arrays. One is an atomic array of
            /// ClearType and the other an enum array of ContentDestination, so each uses a
            /// different property kind.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicArrayObservableProperty<global::Pro.Entity.IAction.Types.ClearType> LayerTargets_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.EnumArrayObservableProperty<global::Pro.Entity.IAction.Types.ContentDestination> TimelineTargets_;
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface IClock
{
    partial class Types
    {
        /// <summary>The state of <see cref="IClock.Types.Format"/>.</summary>
        partial class Format : global::Pro.Entity.IClock.Types.IFormat, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// These are the same bookkeeping fields as the other entity classes.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// DateType_ and TimeFormat_ share the DateFormatterStyle enum, so both accept the same
            /// set of values.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IClock.Types.IFormat.Types.DateFormatterStyle> DateType_;
            private global::Pro.Entity.Properties.BoolObservableProperty MilitaryTimeEnabled_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IClock.Types.IFormat.Types.DateFormatterStyle> TimeFormat_;
        }
    }
}

partial interface ICommunicationCommand
{
    partial class Types
    {
        /// <summary>The state of <see cref="ICommunicationCommand.Types.Parameters"/>.</summary>
        partial class Parameters : global::Pro.Entity.ICommunicationCommand.Types.IParameters, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// These are the same bookkeeping fields as the other entity classes.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// The possible values are a string array, while Value_ is a single string.
            /// </summary>
            private global::Pro.Entity.Properties.StringArrayObservableProperty PossibleValues_;
            /// <summary>
            /// The replacement range is an atomic property over the IntRange type.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IntRange> ReplacementRange_;
            private global::Pro.Entity.Properties.StringObservableProperty Value_;
        }
    }
}
