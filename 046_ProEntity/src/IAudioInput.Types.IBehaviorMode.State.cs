/*
 * Declares the fields of the four mode entities, AutoOff, AutoOn, Off and On, that the IMode union
 * cases in IAudioInput.State.cs wrap. Every one keeps the same six fields: a ChangeSinkLink, a
 * nullable Subject<string> for field changes, a CompositeDisposable, a LoroMap, an
 * IEntityScheduler and a ValuesFactory. Only AutoOn adds a property of its own,
 * LinkedVideoInputs_. The other three entities therefore differ only by their type.
 */
namespace Pro.Entity;

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.AutoOff"/>.</summary>
                partial class AutoOff : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOff, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// __fieldChanges is nullable, so it may be absent on any of these entities and
                    /// every use must allow for null. The CompositeDisposable beside it is declared
                    /// non-nullable.
                    /// </summary>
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

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.AutoOn"/>.</summary>
                partial class AutoOn : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IAutoOn, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// LinkedVideoInputs_ holds an array of uint values. Its declaration sets no
                    /// bound on the array length or the values, and being uint they cannot be
                    /// negative.
                    /// </summary>
                    private global::Pro.Entity.Properties.UintArrayObservableProperty LinkedVideoInputs_;
                }
            }
        }
    }
}

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.Off"/>.</summary>
                partial class Off : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOff, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Off declares the same six fields as AutoOff and On. A change to that shared
                    /// set has to be made in each of these declarations alike.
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

partial interface IAudioInput
{
    partial class Types
    {
        partial interface IBehaviorMode
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAudioInput.Types.IBehaviorMode.Types.On"/>.</summary>
                partial class On : global::Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IOn, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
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
