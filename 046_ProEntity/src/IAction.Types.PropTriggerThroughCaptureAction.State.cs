/*
 * Declares the stored fields of the ICaptureAction cases Start and Stop and of the transport
 * control classes JumpToTime, Pause and Play. Start and Stop are union cases: each implements
 * ICaptureAction and IInternalEntity and keeps one ComplexObservableProperty typed by
 * ICaptureStart or ICaptureStop. CaptureStart and CaptureStop implement those interfaces. The
 * transport classes instead implement IChangeSink, holding a ChangeSinkLink, a nullable
 * Subject<string> of field changes and a CompositeDisposable beside the LoroMap, scheduler and
 * values factory.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface ICaptureType
        {
            partial class Types
            {
                partial interface ICaptureAction
                {
                    /// <summary>The state of <see cref="IAction.Types.ICaptureType.Types.ICaptureAction.Start"/>.</summary>
                    partial class Start : global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// Start refers to its payload only through the ICaptureStart interface,
                        /// which CaptureStart implements; the case itself has no change-sink
                        /// fields.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStart> _Start_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ICaptureType
        {
            partial class Types
            {
                partial interface ICaptureAction
                {
                    /// <summary>The state of <see cref="IAction.Types.ICaptureType.Types.ICaptureAction.Stop"/>.</summary>
                    partial class Stop : global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// Stop mirrors Start, holding an ICaptureStop payload, which CaptureStop
                        /// implements.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureStop> _Stop_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ITransportControlType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ITransportControlType.Types.JumpToTime"/>.</summary>
                partial class JumpToTime : global::Pro.Entity.IAction.Types.ITransportControlType.Types.IJumpToTime, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// JumpToTime implements IJumpToTime from the same ITransportControlType.Types
                    /// scope it is nested in, and it is the only transport class here with a data
                    /// field.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// Nullable, so readers must handle a null subject. As an Rx
                    /// Subject&lt;string&gt; it both receives and emits strings.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// Disposing this CompositeDisposable disposes all items added to it together;
                    /// an item added after disposal is disposed at once.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Time_ is a DoubleObservableProperty, the one value JumpToTime stores. Like
                    /// other record-style fields, it has no leading underscore, unlike the union
                    /// payload fields.
                    /// </summary>
                    private global::Pro.Entity.Properties.DoubleObservableProperty Time_;
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ITransportControlType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ITransportControlType.Types.Pause"/>.</summary>
                partial class Pause : global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPause, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Pause keeps only the change-sink fields and the shared collaborators, with
                    /// no property field, so it stores no value of its own.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface ITransportControlType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ITransportControlType.Types.Play"/>.</summary>
                partial class Play : global::Pro.Entity.IAction.Types.ITransportControlType.Types.IPlay, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Play has the same six fields as Pause; the two differ only in the interface
                    /// each implements, IPlay versus IPause.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}
