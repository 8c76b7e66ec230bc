/*
 * Declares the fields of six classes. Message, MessageDocument, MessageLocalDocument and
 * MusicKeyScale share one layout: a change-sink link, a nullable Subject<string>, a
 * CompositeDisposable, a LoroMap, an IEntityScheduler and a ValuesFactory, followed by one
 * property or collection object per field. MessageDocumentDoc and MessageLocalDocumentDoc each
 * hold only the entity object they wrap.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Message"/>.</summary>
partial class Message : global::Pro.Entity.IMessage, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    /// <summary>
    /// A CompositeDisposable disposes every item added to it when it is disposed itself, so
    /// whatever is linked here ends together with it.
    /// </summary>
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IMessage.Types.ClearType> ClearType_;
    private global::Pro.Entity.Properties.StringObservableProperty MessageText_;
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ITemplateIdentification> Template_;
    private global::Pro.Entity.Properties.DoubleObservableProperty TimeToRemove_;
    private global::Pro.Entity.Properties.StringObservableProperty Title_;
    /// <summary>
    /// Tokens are kept in a MapCollection of IToken rather than in an observable property, which
    /// sets them apart from every other Message field.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IMessage.Types.IToken> Tokens_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
    private global::Pro.Entity.Properties.BoolObservableProperty VisibleOnNetwork_;
}

/// <summary>The state of <see cref="MessageDocument"/>.</summary>
partial class MessageDocument : global::Pro.Entity.IMessageDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Holds IMessage items, while MessageLocalDocument's Messages_ holds ILocalMessage items;
    /// apart from that item type, the two documents declare the same fields.
    /// </summary>
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IMessage> Messages_;
}

/// <summary>The state of <see cref="MessageDocumentDoc"/>.</summary>
partial class MessageDocumentDoc
{
    /// <summary>
    /// This is the only state the wrapper declares: the MessageDocument it holds.
    /// </summary>
    private global::Pro.Entity.MessageDocument _entity;
}

/// <summary>The state of <see cref="MessageLocalDocument"/>.</summary>
partial class MessageLocalDocument : global::Pro.Entity.IMessageLocalDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ILocalMessage> Messages_;
}

/// <summary>The state of <see cref="MessageLocalDocumentDoc"/>.</summary>
partial class MessageLocalDocumentDoc
{
    /// <summary>
    /// Like MessageDocumentDoc, this wrapper holds only its entity, here a MessageLocalDocument.
    /// </summary>
    private global::Pro.Entity.MessageLocalDocument _entity;
}

/// <summary>The state of <see cref="MusicKeyScale"/>.</summary>
partial class MusicKeyScale : global::Pro.Entity.IMusicKeyScale, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Key and scale are stored as two separate enum properties rather than as one combined value.
    /// </summary>
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IMusicKeyScale.Types.MusicKey> MusicKey_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IMusicKeyScale.Types.MusicScale> MusicScale_;
}
