/*
 * Binds the fields of a communication action to one LoroMap: a device identification, two strings
 * for format and description, a keyed collection of commands, and an optional union of
 * command-type data. Every rebinding method swaps the stored map, pushes it to all five members in
 * the same order, and disposes the replaced map unless the caller passed it back. Diffs and parent
 * connections fan out to all members. Each member's change returns through OnChildChanged, which
 * notifies the parent sink and emits the member's name on WhenFieldChanges. Dispose tears down the
 * linked disposables, all members, the map and the stream, in that order.
 */
using System.Runtime.CompilerServices;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
    public partial class Types
    {
        internal sealed partial class CommunicationType
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                // The old map is held until all five members have been rebound, so none of them
                // reads from a disposed map during the swap.
                LoroMap oldMap = _map;
                _map = value;

                DeviceIdentification_.UpdateMap(_map);
                Format_.UpdateMap(_map);
                Description_.UpdateMap(_map);
                Commands_.UpdateMap(_map);
                CommandTypeData_.UpdateMap(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap oldMap = _map;
                _map = value;

                DeviceIdentification_.UpdateMapOnInternalMapUpdate(_map);
                Format_.UpdateMapOnInternalMapUpdate(_map);
                Description_.UpdateMapOnInternalMapUpdate(_map);
                Commands_.UpdateMapOnInternalMapUpdate(_map);
                CommandTypeData_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            /// <summary>
            /// WriteInto keeps UpdateMap's swap order, but asks each member to write into the new
            /// map.
            /// </summary>
            public void WriteInto(LoroMap value)
            {
                LoroMap original = _map;
                _map = value;

                DeviceIdentification_.WriteInto(_map);
                Format_.WriteInto(_map);
                Description_.WriteInto(_map);
                Commands_.WriteInto(_map);
                CommandTypeData_.WriteInto(_map);

                if (!ReferenceEquals(original, value))
                    original.Dispose();
            }

            /// <summary>
            /// The default constructor uses a new, empty LoroMap and no parent. From then on this
            /// instance owns that map.
            /// </summary>
            public CommunicationType(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            public CommunicationType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                DeviceIdentification_ = new ComplexObservableProperty<ICollectionElementType>("device_identification", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                Format_ = new StringObservableProperty("format", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                Description_ = new StringObservableProperty("description", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                // The collection takes the map before its key "commands", the reverse of the
                // property constructors. CommandTypeData_ gets a CommandTypeDataFactory that
                // shares this instance's values factory and scheduler.
                Commands_ = new MapCollection<IAction.Types.ICommunicationType.Types.ICommand>(LoroMap, "commands", _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                CommandTypeData_ = new OptionalUnionObservableProperty<IAction.Types.ICommunicationType.Types.ICommandTypeData>("CommandTypeData", LoroMap, new IAction.Types.ICommunicationType.Types.CommandTypeDataFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);

                // _linkedDisposables is set before any sink is attached. Each member then reports
                // changes under its PascalCase name; for example, a description edit emits
                // "Description".
                _linkedDisposables = [];
                DeviceIdentification_.AttachChangeSink(this, "DeviceIdentification");
                Format_.AttachChangeSink(this, "Format");
                Description_.AttachChangeSink(this, "Description");
                Commands_.AttachChangeSink(this, "Commands");
                CommandTypeData_.AttachChangeSink(this, "CommandTypeData");
            }

            public void Connect(IParent parent)
            {
                DeviceIdentification_.Connect(parent);
                Format_.Connect(parent);
                Description_.Connect(parent);
                Commands_.Connect(parent);
                CommandTypeData_.Connect(parent);
            }

            public void Dispose()
            {
                // The members are disposed before LoroMap, which they were built on, and the
                // field-change subject is completed last.
                _linkedDisposables.Dispose();
                DeviceIdentification_.Dispose();
                Format_.Dispose();
                Description_.Dispose();
                Commands_.Dispose();
                CommandTypeData_.Dispose();
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                // Every member sees every diff with the same path.
                DeviceIdentification_.OnDiff(path, diff);
                Format_.OnDiff(path, diff);
                Description_.OnDiff(path, diff);
                Commands_.OnDiff(path, diff);
                CommandTypeData_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                    _linkedDisposables.Clear();
                else
                    _linkedDisposables.Dispose();

                // Only the identification, the commands collection and the union receive the flag.
                // Format_ and Description_ are not called.
                DeviceIdentification_.ReleaseLinkedDisposables(reusable);
                Commands_.ReleaseLinkedDisposables(reusable);
                CommandTypeData_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                // The parent sink hears of the change before subscribers of WhenFieldChanges, and
                // the emit is skipped while no subject exists.
                __changeSink.Notify();
                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public System.IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);
            public System.IObservable<System.Reactive.Unit> WhenChangeHappens => WhenFieldChanges.Select((string _) => System.Reactive.Unit.Default);
            public IComplexObservableProperty<ICollectionElementType> DeviceIdentification => DeviceIdentification_;
            public IObservableProperty<string> Format => Format_;
            public IObservableProperty<string> Description => Description_;
            public IComplexCollection<IAction.Types.ICommunicationType.Types.ICommand> Commands => Commands_;
            public IComplexObservableProperty<IAction.Types.ICommunicationType.Types.ICommandTypeData> CommandTypeData => CommandTypeData_;
            private readonly CompositeDisposable _linkedDisposables;
            private ChangeSinkLink __changeSink;
            private Subject<string>? __fieldChanges;
        }
    }
}
