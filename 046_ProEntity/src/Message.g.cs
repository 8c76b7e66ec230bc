using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading;
using System.Threading;
using Pro.Common;
using Pro.Common.Extensions;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using static Pro.Entity.Extensions.LoroMapExtensions;
using static Pro.Entity.Extensions.ValueOrContainerExtensions;

namespace Pro.Entity;

public partial interface IMessage : IDisposable
{
    public partial class Types
    {
        internal sealed partial class Token : IDisposable
        {
            public LoroMap LoroMap { get => _map; }

            public void UpdateMap(LoroMap value)
            {
                LoroMap last = _map;

                _map = value;
                Uuid_.UpdateMap(_map);
                TokenType_.UpdateMap(_map);

                if (last != value)
                {
                    last.Dispose();
                }
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap last = _map;

                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                TokenType_.UpdateMapOnInternalMapUpdate(_map);

                if (last != value)
                {
                    last.Dispose();
                }
            }

            public void WriteInto(LoroMap value)
            {
                LoroMap last = _map;

                _map = value;
                Uuid_.WriteInto(_map);
                TokenType_.WriteInto(_map);

                if (last != value)
                {
                    last.Dispose();
                }
            }

            public Token(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), default)
            {
            }

            public Token(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent parent = default)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                Uuid_ = new GuidObservableProperty("uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                TokenType_ = new OptionalUnionObservableProperty<IToken.Types.ITokenType>("TokenType", LoroMap, new IToken.Types.TokenTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();

                Uuid_.AttachChangeSink(this, "Uuid");
                TokenType_.AttachChangeSink(this, "TokenType");
            }

            public void Connect(IParent parent)
            {
                Uuid_.Connect(parent);
                TokenType_.Connect(parent);
            }

            public void Dispose()
            {
                _linkedDisposables.Dispose();
                Uuid_.Dispose();
                TokenType_.Dispose();
                LoroMap.Dispose();

                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                TokenType_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                TokenType_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                __changeSink.Notify();

                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<Guid> Uuid { get => Uuid_; }

            public IComplexObservableProperty<IToken.Types.ITokenType> TokenType { get => TokenType_; }

        }

        internal sealed partial class TokenValue : IDisposable
        {
            public LoroMap LoroMap { get => _map; }

            public void UpdateMap(LoroMap value)
            {
                LoroMap last = _map;

                _map = value;
                TokenId_.UpdateMap(_map);
                TokenName_.UpdateMap(_map);
                TokenValueType_.UpdateMap(_map);

                if (last != value)
                {
                    last.Dispose();
                }
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap last = _map;

                _map = value;
                TokenId_.UpdateMapOnInternalMapUpdate(_map);
                TokenName_.UpdateMapOnInternalMapUpdate(_map);
                TokenValueType_.UpdateMapOnInternalMapUpdate(_map);

                if (last != value)
                {
                    last.Dispose();
                }
            }

            public void WriteInto(LoroMap value)
            {
                LoroMap last = _map;

                _map = value;
                TokenId_.WriteInto(_map);
                TokenName_.WriteInto(_map);
                TokenValueType_.WriteInto(_map);

                if (last != value)
                {
                    last.Dispose();
                }
            }

            public TokenValue(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler)
                : this(valuesFactory, scheduler, new LoroMap(), default)
            {
            }

            public TokenValue(
                ValuesFactory valuesFactory,
                IEntityScheduler scheduler,
                LoroMap values,
                IParent parent = default)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;
                TokenId_ = new GuidObservableProperty("token_id", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                TokenName_ = new StringObservableProperty("token_name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                TokenValueType_ = new OptionalUnionObservableProperty<ITokenValue.Types.ITokenValueType>("TokenValueType", LoroMap, new ITokenValue.Types.TokenValueTypeFactory(_valuesFactory, _scheduler), _scheduler, _valuesFactory.ErrorReporter, parent);
                _linkedDisposables = new CompositeDisposable();

                TokenId_.AttachChangeSink(this, "TokenId");
                TokenName_.AttachChangeSink(this, "TokenName");
                TokenValueType_.AttachChangeSink(this, "TokenValueType");
            }

            public void Connect(IParent parent)
            {
                TokenId_.Connect(parent);
                TokenName_.Connect(parent);
                TokenValueType_.Connect(parent);
            }

            public void Dispose()
            {
                _linkedDisposables.Dispose();
                TokenId_.Dispose();
                TokenName_.Dispose();
                TokenValueType_.Dispose();
                LoroMap.Dispose();

                FieldChanges.Complete(ref __fieldChanges);
            }

            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                TokenId_.OnDiff(path, diff);
                TokenName_.OnDiff(path, diff);
                TokenValueType_.OnDiff(path, diff);
            }

            public IDisposable RegisterLinkedDisposable(IDisposable disposable)
            {
                return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
            }

            public void ReleaseLinkedDisposables(bool reusable)
            {
                if (reusable)
                {
                    _linkedDisposables.Clear();
                }
                else
                {
                    _linkedDisposables.Dispose();
                }

                TokenValueType_.ReleaseLinkedDisposables(reusable);
            }

            public void AttachChangeSink(IChangeSink sink, string name)
            {
                __changeSink.Attach(sink, name);
            }

            public void OnChildChanged(string name)
            {
                __changeSink.Notify();

                Volatile.Read(ref __fieldChanges)?.OnNext(name);
            }

            public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

            public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

            public IObservableProperty<Guid> TokenId { get => TokenId_; }

            public IObservableProperty<string> TokenName { get => TokenName_; }

            public IComplexObservableProperty<ITokenValue.Types.ITokenValueType> TokenValueType { get => TokenValueType_; }

        }

        public partial interface IToken : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class TokenTypeClock : IDisposable
                {
                    public LoroMap LoroMap { get => _map; }

                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public TokenTypeClock(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), default)
                    {
                    }

                    public TokenTypeClock(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler,
                        LoroMap values,
                        IParent parent = default)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        _linkedDisposables = new CompositeDisposable();
                    }

                    public void Connect(IParent parent)
                    {
                    }

                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        LoroMap.Dispose();

                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();

                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                }

                internal sealed partial class TokenTypeText : IDisposable
                {
                    public LoroMap LoroMap { get => _map; }

                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Name_.UpdateMap(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Name_.UpdateMapOnInternalMapUpdate(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Name_.WriteInto(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public TokenTypeText(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), default)
                    {
                    }

                    public TokenTypeText(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler,
                        LoroMap values,
                        IParent parent = default)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();

                        Name_.AttachChangeSink(this, "Name");
                    }

                    public void Connect(IParent parent)
                    {
                        Name_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Name_.Dispose();
                        LoroMap.Dispose();

                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Name_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();

                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<string> Name { get => Name_; }

                }

                internal sealed partial class TokenTypeTimer : IDisposable
                {
                    public LoroMap LoroMap { get => _map; }

                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Name_.UpdateMap(_map);
                        TimerUuid_.UpdateMap(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Name_.UpdateMapOnInternalMapUpdate(_map);
                        TimerUuid_.UpdateMapOnInternalMapUpdate(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Name_.WriteInto(_map);
                        TimerUuid_.WriteInto(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public TokenTypeTimer(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), default)
                    {
                    }

                    public TokenTypeTimer(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler,
                        LoroMap values,
                        IParent parent = default)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Name_ = new StringObservableProperty("name", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        TimerUuid_ = new GuidObservableProperty("timer_uuid", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();

                        Name_.AttachChangeSink(this, "Name");
                        TimerUuid_.AttachChangeSink(this, "TimerUuid");
                    }

                    public void Connect(IParent parent)
                    {
                        Name_.Connect(parent);
                        TimerUuid_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Name_.Dispose();
                        TimerUuid_.Dispose();
                        LoroMap.Dispose();

                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Name_.OnDiff(path, diff);
                        TimerUuid_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();

                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<string> Name { get => Name_; }

                    public IObservableProperty<Guid> TimerUuid { get => TimerUuid_; }

                }

                internal partial class TokenTypeFactory
                {
                    public TokenTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    public IToken.Types.ITokenType CreateInstance(LoroMap map, IParent? parent = default)
                    {
                        return map.Read("__tag", static entry => entry.ToStringValue()) switch
                        {
                            "text" => new IToken.Types.ITokenType.Text(_valuesFactory, _scheduler, map, parent),
                            "text__2" => new IToken.Types.ITokenType.Text(_valuesFactory, _scheduler, map, parent),
                            "timer" => new IToken.Types.ITokenType.Timer(_valuesFactory, _scheduler, map, parent),
                            "timer__3" => new IToken.Types.ITokenType.Timer(_valuesFactory, _scheduler, map, parent),
                            "clock" => new IToken.Types.ITokenType.Clock(_valuesFactory, _scheduler, map, parent),
                            "clock__4" => new IToken.Types.ITokenType.Clock(_valuesFactory, _scheduler, map, parent),
                            _ => null,
                        };
                    }

                    public string SelectionKey => "__tag";

                    public IToken.Types.ITokenType CreateDefault(LoroMap map, Action? preCommitHook, IParent parent, out Action? updatedPreCommitHook)
                    {
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "text".ToLoroValueLike());
                        };
                        return new IToken.Types.ITokenType.Text(_valuesFactory, _scheduler, map, parent);
                    }
                }

            }

        }

        public partial interface ITokenValue : IDisposable
        {
            public partial class Types
            {
                internal sealed partial class TokenValueClock : IDisposable
                {
                    public LoroMap LoroMap { get => _map; }

                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Format_.UpdateMap(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Format_.UpdateMapOnInternalMapUpdate(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Format_.WriteInto(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public TokenValueClock(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), default)
                    {
                    }

                    public TokenValueClock(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler,
                        LoroMap values,
                        IParent parent = default)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Format_ = new ComplexObservableProperty<IClock.Types.IFormat>("format", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();

                        Format_.AttachChangeSink(this, "Format");
                    }

                    public void Connect(IParent parent)
                    {
                        Format_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Format_.Dispose();
                        LoroMap.Dispose();

                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Format_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                        Format_.ReleaseLinkedDisposables(reusable);
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();

                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IComplexObservableProperty<IClock.Types.IFormat> Format { get => Format_; }

                }

                internal sealed partial class TokenValueText : IDisposable
                {
                    public LoroMap LoroMap { get => _map; }

                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Value_.UpdateMap(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Value_.UpdateMapOnInternalMapUpdate(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Value_.WriteInto(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public TokenValueText(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), default)
                    {
                    }

                    public TokenValueText(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler,
                        LoroMap values,
                        IParent parent = default)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Value_ = new StringObservableProperty("value", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();

                        Value_.AttachChangeSink(this, "Value");
                    }

                    public void Connect(IParent parent)
                    {
                        Value_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Value_.Dispose();
                        LoroMap.Dispose();

                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Value_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();

                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IObservableProperty<string> Value { get => Value_; }

                }

                internal sealed partial class TokenValueTimer : IDisposable
                {
                    public LoroMap LoroMap { get => _map; }

                    public void UpdateMap(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Configuration_.UpdateMap(_map);
                        Format_.UpdateMap(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Configuration_.UpdateMapOnInternalMapUpdate(_map);
                        Format_.UpdateMapOnInternalMapUpdate(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public void WriteInto(LoroMap value)
                    {
                        LoroMap last = _map;

                        _map = value;
                        Configuration_.WriteInto(_map);
                        Format_.WriteInto(_map);

                        if (last != value)
                        {
                            last.Dispose();
                        }
                    }

                    public TokenValueTimer(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler)
                        : this(valuesFactory, scheduler, new LoroMap(), default)
                    {
                    }

                    public TokenValueTimer(
                        ValuesFactory valuesFactory,
                        IEntityScheduler scheduler,
                        LoroMap values,
                        IParent parent = default)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                        _map = values;
                        Configuration_ = new ComplexObservableProperty<ITimer.Types.IConfiguration>("configuration", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        Format_ = new ComplexObservableProperty<ITimer.Types.IFormat>("format", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        _linkedDisposables = new CompositeDisposable();

                        Configuration_.AttachChangeSink(this, "Configuration");
                        Format_.AttachChangeSink(this, "Format");
                    }

                    public void Connect(IParent parent)
                    {
                        Configuration_.Connect(parent);
                        Format_.Connect(parent);
                    }

                    public void Dispose()
                    {
                        _linkedDisposables.Dispose();
                        Configuration_.Dispose();
                        Format_.Dispose();
                        LoroMap.Dispose();

                        FieldChanges.Complete(ref __fieldChanges);
                    }

                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Configuration_.OnDiff(path, diff);
                        Format_.OnDiff(path, diff);
                    }

                    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                    {
                        return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
                    }

                    public void ReleaseLinkedDisposables(bool reusable)
                    {
                        if (reusable)
                        {
                            _linkedDisposables.Clear();
                        }
                        else
                        {
                            _linkedDisposables.Dispose();
                        }

                        Configuration_.ReleaseLinkedDisposables(reusable);
                        Format_.ReleaseLinkedDisposables(reusable);
                    }

                    public void AttachChangeSink(IChangeSink sink, string name)
                    {
                        __changeSink.Attach(sink, name);
                    }

                    public void OnChildChanged(string name)
                    {
                        __changeSink.Notify();

                        Volatile.Read(ref __fieldChanges)?.OnNext(name);
                    }

                    public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

                    public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

                    public IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration { get => Configuration_; }

                    public IComplexObservableProperty<ITimer.Types.IFormat> Format { get => Format_; }

                }

                internal partial class TokenValueTypeFactory
                {
                    public TokenValueTypeFactory(ValuesFactory valuesFactory, IEntityScheduler scheduler)
                    {
                        _valuesFactory = valuesFactory;
                        _scheduler = scheduler;
                    }

                    public ITokenValue.Types.ITokenValueType CreateInstance(LoroMap map, IParent? parent = default)
                    {
                        return map.Read("__tag", static entry => entry.ToStringValue()) switch
                        {
                            "text" => new ITokenValue.Types.ITokenValueType.Text(_valuesFactory, _scheduler, map, parent),
                            "text__2" => new ITokenValue.Types.ITokenValueType.Text(_valuesFactory, _scheduler, map, parent),
                            "timer" => new ITokenValue.Types.ITokenValueType.Timer(_valuesFactory, _scheduler, map, parent),
                            "timer__3" => new ITokenValue.Types.ITokenValueType.Timer(_valuesFactory, _scheduler, map, parent),
                            "clock" => new ITokenValue.Types.ITokenValueType.Clock(_valuesFactory, _scheduler, map, parent),
                            "clock__4" => new ITokenValue.Types.ITokenValueType.Clock(_valuesFactory, _scheduler, map, parent),
                            _ => null,
                        };
                    }

                    public string SelectionKey => "__tag";

                    public ITokenValue.Types.ITokenValueType CreateDefault(LoroMap map, Action? preCommitHook, IParent parent, out Action? updatedPreCommitHook)
                    {
                        updatedPreCommitHook = () =>
                        {
                            preCommitHook?.Invoke();
                            map.Insert("__tag", "text".ToLoroValueLike());
                        };
                        return new ITokenValue.Types.ITokenValueType.Text(_valuesFactory, _scheduler, map, parent);
                    }
                }

            }

        }

        public partial interface IToken : IDisposable
        {
            public partial class Types
            {
                public partial interface ITokenType : IDisposable
                {
                    internal partial class Text : IDisposable
                    {
                        public LoroMap LoroMap { get => _map; }

                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Text_.UpdateMap(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Text_.UpdateMapOnInternalMapUpdate(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Text_.WriteInto(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new();
                            map.Insert("__tag", "text".ToLoroValueLike());
                            return map;
                        }

                        public Text(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), default)
                        {
                        }

                        public Text(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Text_ = new ComplexObservableProperty<IToken.Types.ITokenTypeText>("text", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                            _Text_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            _Text_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Text_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Text_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Text_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Text_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Text_.AttachChangeSink(sink, name);
                        }

                        public IObservable<string> WhenFieldChanges => _Text_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<IToken.Types.ITokenTypeText> WhenValueChanges => _Text_.WhenValueChanges;

                        public IToken.Types.ITokenTypeText Value => _Text_.Value;

                        public void Set(IToken.Types.ITokenTypeText value)
                        {
                            _Text_.Set(value);
                        }

                    }

                    internal partial class Timer : IDisposable
                    {
                        public LoroMap LoroMap { get => _map; }

                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Timer_.UpdateMap(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Timer_.UpdateMapOnInternalMapUpdate(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Timer_.WriteInto(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new();
                            map.Insert("__tag", "timer".ToLoroValueLike());
                            return map;
                        }

                        public Timer(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), default)
                        {
                        }

                        public Timer(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Timer_ = new ComplexObservableProperty<IToken.Types.ITokenTypeTimer>("timer", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                            _Timer_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            _Timer_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Timer_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Timer_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Timer_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Timer_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Timer_.AttachChangeSink(sink, name);
                        }

                        public IObservable<string> WhenFieldChanges => _Timer_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<IToken.Types.ITokenTypeTimer> WhenValueChanges => _Timer_.WhenValueChanges;

                        public IToken.Types.ITokenTypeTimer Value => _Timer_.Value;

                        public void Set(IToken.Types.ITokenTypeTimer value)
                        {
                            _Timer_.Set(value);
                        }

                    }

                    internal partial class Clock : IDisposable
                    {
                        public LoroMap LoroMap { get => _map; }

                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Clock_.UpdateMap(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Clock_.UpdateMapOnInternalMapUpdate(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Clock_.WriteInto(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new();
                            map.Insert("__tag", "clock".ToLoroValueLike());
                            return map;
                        }

                        public Clock(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), default)
                        {
                        }

                        public Clock(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Clock_ = new ComplexObservableProperty<IToken.Types.ITokenTypeClock>("clock", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                            _Clock_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            _Clock_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Clock_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Clock_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Clock_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Clock_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Clock_.AttachChangeSink(sink, name);
                        }

                        public IObservable<string> WhenFieldChanges => _Clock_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<IToken.Types.ITokenTypeClock> WhenValueChanges => _Clock_.WhenValueChanges;

                        public IToken.Types.ITokenTypeClock Value => _Clock_.Value;

                        public void Set(IToken.Types.ITokenTypeClock value)
                        {
                            _Clock_.Set(value);
                        }

                    }

                }

            }

        }

        public partial interface ITokenValue : IDisposable
        {
            public partial class Types
            {
                public partial interface ITokenValueType : IDisposable
                {
                    internal partial class Text : IDisposable
                    {
                        public LoroMap LoroMap { get => _map; }

                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Text_.UpdateMap(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Text_.UpdateMapOnInternalMapUpdate(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Text_.WriteInto(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new();
                            map.Insert("__tag", "text".ToLoroValueLike());
                            return map;
                        }

                        public Text(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), default)
                        {
                        }

                        public Text(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Text_ = new ComplexObservableProperty<ITokenValue.Types.ITokenValueText>("text", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                            _Text_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            _Text_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Text_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Text_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Text_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Text_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Text_.AttachChangeSink(sink, name);
                        }

                        public IObservable<string> WhenFieldChanges => _Text_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<ITokenValue.Types.ITokenValueText> WhenValueChanges => _Text_.WhenValueChanges;

                        public ITokenValue.Types.ITokenValueText Value => _Text_.Value;

                        public void Set(ITokenValue.Types.ITokenValueText value)
                        {
                            _Text_.Set(value);
                        }

                    }

                    internal partial class Timer : IDisposable
                    {
                        public LoroMap LoroMap { get => _map; }

                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Timer_.UpdateMap(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Timer_.UpdateMapOnInternalMapUpdate(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Timer_.WriteInto(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new();
                            map.Insert("__tag", "timer".ToLoroValueLike());
                            return map;
                        }

                        public Timer(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), default)
                        {
                        }

                        public Timer(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Timer_ = new ComplexObservableProperty<ITokenValue.Types.ITokenValueTimer>("timer", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                            _Timer_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            _Timer_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Timer_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Timer_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Timer_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Timer_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Timer_.AttachChangeSink(sink, name);
                        }

                        public IObservable<string> WhenFieldChanges => _Timer_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<ITokenValue.Types.ITokenValueTimer> WhenValueChanges => _Timer_.WhenValueChanges;

                        public ITokenValue.Types.ITokenValueTimer Value => _Timer_.Value;

                        public void Set(ITokenValue.Types.ITokenValueTimer value)
                        {
                            _Timer_.Set(value);
                        }

                    }

                    internal partial class Clock : IDisposable
                    {
                        public LoroMap LoroMap { get => _map; }

                        public void UpdateMap(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Clock_.UpdateMap(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Clock_.UpdateMapOnInternalMapUpdate(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        public void WriteInto(LoroMap value)
                        {
                            LoroMap last = _map;

                            _map = value;
                            _Clock_.WriteInto(_map);

                            if (last != value)
                            {
                                last.Dispose();
                            }
                        }

                        private static LoroMap InitializeMap()
                        {
                            LoroMap map = new();
                            map.Insert("__tag", "clock".ToLoroValueLike());
                            return map;
                        }

                        public Clock(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler)
                            : this(valuesFactory, scheduler, InitializeMap(), default)
                        {
                        }

                        public Clock(
                            ValuesFactory valuesFactory,
                            IEntityScheduler scheduler,
                            LoroMap values,
                            IParent parent = default)
                        {
                            _valuesFactory = valuesFactory;
                            _scheduler = scheduler;
                            _map = values;
                            _Clock_ = new ComplexObservableProperty<ITokenValue.Types.ITokenValueClock>("clock", LoroMap, _valuesFactory, _scheduler, _valuesFactory.ErrorReporter, parent);
                        }

                        public void Connect(IParent parent)
                        {
                            _Clock_.Connect(parent);
                        }

                        public void Dispose()
                        {
                            _Clock_.Dispose();
                            LoroMap.Dispose();
                        }

                        public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                        {
                            _Clock_.OnDiff(path, diff);
                        }

                        public void ReleaseLinkedDisposables(bool reusable)
                        {
                            _Clock_.ReleaseLinkedDisposables(reusable);
                        }

                        public IDisposable RegisterLinkedDisposable(IDisposable disposable)
                        {
                            return _Clock_.Value.RegisterLinkedDisposable(disposable);
                        }

                        public IObservable<Unit> WhenChangeHappens => _Clock_.WhenChangeHappens;

                        public void AttachChangeSink(IChangeSink sink, string name)
                        {
                            _Clock_.AttachChangeSink(sink, name);
                        }

                        public IObservable<string> WhenFieldChanges => _Clock_.WhenChangeHappens.Skip(1).Select(_ => nameof(Value));

                        public IObservable<ITokenValue.Types.ITokenValueClock> WhenValueChanges => _Clock_.WhenValueChanges;

                        public ITokenValue.Types.ITokenValueClock Value => _Clock_.Value;

                        public void Set(ITokenValue.Types.ITokenValueClock value)
                        {
                            _Clock_.Set(value);
                        }

                    }

                }

            }

        }

    }

}
