using System;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Pro.Entity;

public partial interface IMessage : IEntity, IDisposable
{
    IObservableProperty<System.Guid> Uuid { get; }
    IObservableProperty<string> Title { get; }
    IObservableProperty<double> TimeToRemove { get; }
    IObservableProperty<bool> VisibleOnNetwork { get; }
    IComplexObservableProperty<ITemplateIdentification> Template { get; }
    IObservableProperty<Types.ClearType> ClearType { get; }
    IObservableProperty<string> MessageText { get; }
    IComplexCollection<Types.IToken> Tokens { get; }

    public partial class Types
    {
        /// <summary>
        /// A message token: an id plus a tagged union saying whether it is text, a timer or a
        /// clock.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
        internal sealed class Token : IMessage.Types.IToken
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private GuidObservableProperty Uuid_;
            private UnionObservableProperty<IToken.Types.ITokenType> TokenType_;
            public LoroMap LoroMap => _map;
            public void UpdateMap(LoroMap value)
            {
                // The field is replaced first so every child is pointed at the same new map.
                _map = value;
                Uuid_.UpdateMap(_map);
                TokenType_.UpdateMap(_map);
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                // Same order as UpdateMap: the field first, then each child, through the internal
                // update path.
                _map = value;
                Uuid_.UpdateMapOnInternalMapUpdate(_map);
                TokenType_.UpdateMapOnInternalMapUpdate(_map);
            }
            public Token() : this(new LoroMap()) { }
            public Token(LoroMap values)
            {
                // The map must be set before the properties are built, because they read it
                // through the LoroMap getter.
                _map = values;
                // Key strings name fields in the shared document; renaming one leaves existing
                // data under the old key unread.
                Uuid_ = new GuidObservableProperty("uuid__1", LoroMap);
                // The union property picks its variant through the factory from the tag stored in
                // this map.
                TokenType_ = new UnionObservableProperty<IToken.Types.ITokenType>("TokenType__union", LoroMap, new IToken.Types.TokenTypeFactory());
                _linkedDisposables = new CompositeDisposable();
                // The merged stream is built once here; UpdateMap does not rebuild it, so it stays
                // tied to these property objects, not to a map.
                WhenChangeHappens = Observable.Merge(Uuid_.WhenChangeHappens, TokenType_.WhenChangeHappens);
            }
            public void Dispose()
            {
                // Children are disposed before the map they were built on, and linked disposables
                // last.
                Uuid_.Dispose();
                TokenType_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
            /// <summary>
            /// Every field receives the same path and diff; adding a field means adding it here
            /// too, or it misses remote changes.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                Uuid_.OnDiff(path, diff);
                TokenType_.OnDiff(path, diff);
            }
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<System.Guid> Uuid => Uuid_;
            public IComplexObservableProperty<IToken.Types.ITokenType> TokenType => TokenType_;
        }
#endif
        public partial interface IToken : IEntity, IDisposable
        {
            IObservableProperty<System.Guid> Uuid { get; }
            IComplexObservableProperty<Types.ITokenType> TokenType { get; }
            public partial class Types
            {
                /// <summary>
                /// Clock token kind; it carries no fields but still owns its map and any linked
                /// disposables.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal sealed class TokenTypeClock : IToken.Types.ITokenTypeClock
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                    }
                    public TokenTypeClock() : this(new LoroMap()) { }
                    public TokenTypeClock(LoroMap values)
                    {
                        _map = values;
                        _linkedDisposables = new CompositeDisposable();
                        // With no sources the merge is an empty sequence, so this stream never
                        // signals a change; a field added here must also be added to the merge.
                        WhenChangeHappens = Observable.Merge<Unit>();
                    }
                    public void Dispose()
                    {
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }
                    /// <summary>
                    /// The clock token has no fields, so there is nothing to route a diff to.
                    /// </summary>
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                    }
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens { get; }
                }
#endif
                /// <summary>
                /// Text token kind with only a name.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal sealed class TokenTypeText : IToken.Types.ITokenTypeText
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private StringObservableProperty Name_;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Name_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Name_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    public TokenTypeText() : this(new LoroMap()) { }
                    public TokenTypeText(LoroMap values)
                    {
                        _map = values;
                        Name_ = new StringObservableProperty("name__1", LoroMap);
                        _linkedDisposables = new CompositeDisposable();
                        WhenChangeHappens = Observable.Merge(Name_.WhenChangeHappens);
                    }
                    public void Dispose()
                    {
                        Name_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Name_.OnDiff(path, diff);
                    }
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens { get; }
                    public IObservableProperty<string> Name => Name_;
                }
#endif
                /// <summary>
                /// Timer token kind: a name plus the id of the timer it refers to.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal sealed class TokenTypeTimer : IToken.Types.ITokenTypeTimer
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private StringObservableProperty Name_;
                    private GuidObservableProperty TimerUuid_;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Name_.UpdateMap(_map);
                        TimerUuid_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Name_.UpdateMapOnInternalMapUpdate(_map);
                        TimerUuid_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    public TokenTypeTimer() : this(new LoroMap()) { }
                    public TokenTypeTimer(LoroMap values)
                    {
                        _map = values;
                        Name_ = new StringObservableProperty("name__1", LoroMap);
                        TimerUuid_ = new GuidObservableProperty("timer_uuid__2", LoroMap);
                        _linkedDisposables = new CompositeDisposable();
                        WhenChangeHappens = Observable.Merge(Name_.WhenChangeHappens, TimerUuid_.WhenChangeHappens);
                    }
                    public void Dispose()
                    {
                        Name_.Dispose();
                        TimerUuid_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Name_.OnDiff(path, diff);
                        TimerUuid_.OnDiff(path, diff);
                    }
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens { get; }
                    public IObservableProperty<string> Name => Name_;
                    public IObservableProperty<System.Guid> TimerUuid => TimerUuid_;
                }
#endif
                /// <summary>
                /// Builds the token kind from the tag in a map, or seeds a new map as text.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal class TokenTypeFactory : IUnionValueFactory<ITokenType>
                {
                    public ITokenType CreateInstance(LoroMap map)
                    {
                        // An unknown or missing tag falls through to default, so callers get null
                        // rather than an exception and must handle that case.
                        return map.Get("__tag").ToStringValue() switch
                        {
                            "text__2" => new ITokenType.Text(map),
                            "timer__3" => new ITokenType.Timer(map),
                            "clock__4" => new ITokenType.Clock(map),
                            _ => default
                        };
                    }
                    public string SelectionKey => "__tag";
                    public ITokenType CreateDefault(LoroMap map)
                    {
                        // The tag is written before the wrapper is built, so a later
                        // CreateInstance on the same map picks the Text variant.
                        map.Insert("__tag", "text__2".ToLoroValueLike());
                        return new ITokenType.Text(map);
                    }
                }
#endif
                public partial interface ITokenType : IEntity, IDisposable
                {
                    /// <summary>
                    /// Union variant that wraps the text payload stored under its own key.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                    internal class Text : ITokenType.IText
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<ITokenTypeText> _Text_;
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Text_.UpdateMap(_map);
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Text_.UpdateMapOnInternalMapUpdate(_map);
                        }
                        /// <summary>
                        /// Seeds a fresh map with this variant's tag so a factory reading it later
                        /// builds this same variant.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "text__2".ToLoroValueLike());
                            return map;
                        }
                        public Text() : this(InitializeMap()) { }
                        public Text(LoroMap values)
                        {
                            _map = values;
                            // The same string serves as the tag value and as the key of the nested
                            // payload, so the two must change together.
                            _Text_ = new ComplexObservableProperty<ITokenTypeText>("text__2", LoroMap, new EntityFactory());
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
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // This wrapper keeps no disposables of its own; they go to the current
                            // payload and are released when that payload is disposed.
                            _Text_.Value.RegisterLinkedDisposable(disposable);
                        }
                        public IObservable<Unit> WhenChangeHappens => _Text_.WhenChangeHappens;
                        public IObservable<ITokenTypeText> WhenValueChanges => _Text_.WhenValueChanges;
                        public ITokenTypeText Value => _Text_.Value;
                        public void Set(ITokenTypeText value)
                        {
                            _Text_.Set(value);
                        }
                    }
#endif
                    /// <summary>
                    /// Union variant that wraps the timer payload stored under its own key.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                    internal class Timer : ITokenType.ITimer
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<ITokenTypeTimer> _Timer_;
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Timer_.UpdateMap(_map);
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Timer_.UpdateMapOnInternalMapUpdate(_map);
                        }
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "timer__3".ToLoroValueLike());
                            return map;
                        }
                        public Timer() : this(InitializeMap()) { }
                        public Timer(LoroMap values)
                        {
                            _map = values;
                            // The same string serves as the tag value and as the key of the nested
                            // payload, so the two must change together.
                            _Timer_ = new ComplexObservableProperty<ITokenTypeTimer>("timer__3", LoroMap, new EntityFactory());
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
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // This wrapper keeps no disposables of its own; they go to the current
                            // payload and are released when that payload is disposed.
                            _Timer_.Value.RegisterLinkedDisposable(disposable);
                        }
                        public IObservable<Unit> WhenChangeHappens => _Timer_.WhenChangeHappens;
                        public IObservable<ITokenTypeTimer> WhenValueChanges => _Timer_.WhenValueChanges;
                        public ITokenTypeTimer Value => _Timer_.Value;
                        public void Set(ITokenTypeTimer value)
                        {
                            _Timer_.Set(value);
                        }
                    }
#endif
                    /// <summary>
                    /// Union variant that wraps the clock payload stored under its own key.
                    /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                    internal class Clock : ITokenType.IClock
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<ITokenTypeClock> _Clock_;
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Clock_.UpdateMap(_map);
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Clock_.UpdateMapOnInternalMapUpdate(_map);
                        }
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "clock__4".ToLoroValueLike());
                            return map;
                        }
                        public Clock() : this(InitializeMap()) { }
                        public Clock(LoroMap values)
                        {
                            _map = values;
                            // The same string serves as the tag value and as the key of the nested
                            // payload, so the two must change together.
                            _Clock_ = new ComplexObservableProperty<ITokenTypeClock>("clock__4", LoroMap, new EntityFactory());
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
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // This wrapper keeps no disposables of its own; they go to the current
                            // payload and are released when that payload is disposed.
                            _Clock_.Value.RegisterLinkedDisposable(disposable);
                        }
                        public IObservable<Unit> WhenChangeHappens => _Clock_.WhenChangeHappens;
                        public IObservable<ITokenTypeClock> WhenValueChanges => _Clock_.WhenValueChanges;
                        public ITokenTypeClock Value => _Clock_.Value;
                        public void Set(ITokenTypeClock value)
                        {
                            _Clock_.Set(value);
                        }
                    }
#endif
                }
                public interface ITokenTypeText : IEntity, IDisposable
                {
                    IObservableProperty<string> Name { get; }
                }
                public interface ITokenTypeTimer : IEntity, IDisposable
                {
                    IObservableProperty<string> Name { get; }
                    IObservableProperty<System.Guid> TimerUuid { get; }
                }
            }
        }
        /// <summary>
        /// Value attached to a token, matched by token id and name, with its kind-specific data in
        /// a tagged union.
        /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
        internal sealed class TokenValue : IMessage.Types.ITokenValue
        {
            private LoroMap _map;
            private CompositeDisposable _linkedDisposables;
            private GuidObservableProperty TokenId_;
            private StringObservableProperty TokenName_;
            private UnionObservableProperty<ITokenValue.Types.ITokenValueType> TokenValueType_;
            public LoroMap LoroMap => _map;
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                TokenId_.UpdateMap(_map);
                TokenName_.UpdateMap(_map);
                TokenValueType_.UpdateMap(_map);
            }
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                TokenId_.UpdateMapOnInternalMapUpdate(_map);
                TokenName_.UpdateMapOnInternalMapUpdate(_map);
                TokenValueType_.UpdateMapOnInternalMapUpdate(_map);
            }
            public TokenValue() : this(new LoroMap()) { }
            public TokenValue(LoroMap values)
            {
                // The map must be set before the properties are built, because they read it
                // through the LoroMap getter.
                _map = values;
                // Key strings name fields in the shared document; renaming one leaves existing
                // data under the old key unread.
                TokenId_ = new GuidObservableProperty("token_id__1", LoroMap);
                TokenName_ = new StringObservableProperty("token_name__5", LoroMap);
                // The union property picks its variant through the factory from the tag stored in
                // this map.
                TokenValueType_ = new UnionObservableProperty<ITokenValue.Types.ITokenValueType>("TokenValueType__union", LoroMap, new ITokenValue.Types.TokenValueTypeFactory());
                _linkedDisposables = new CompositeDisposable();
                // The merged stream is built once here; UpdateMap does not rebuild it, so it stays
                // tied to these property objects, not to a map.
                WhenChangeHappens = Observable.Merge(TokenId_.WhenChangeHappens, TokenName_.WhenChangeHappens, TokenValueType_.WhenChangeHappens);
            }
            /// <summary>
            /// Children are disposed before the map they were built on, and linked disposables
            /// last.
            /// </summary>
            public void Dispose()
            {
                TokenId_.Dispose();
                TokenName_.Dispose();
                TokenValueType_.Dispose();
                LoroMap.Dispose();
                _linkedDisposables.Dispose();
            }
            /// <summary>
            /// Every field receives the same path and diff; adding a field means adding it here
            /// too, or it misses remote changes.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                TokenId_.OnDiff(path, diff);
                TokenName_.OnDiff(path, diff);
                TokenValueType_.OnDiff(path, diff);
            }
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }
            public IObservable<Unit> WhenChangeHappens { get; }
            public IObservableProperty<System.Guid> TokenId => TokenId_;
            public IObservableProperty<string> TokenName => TokenName_;
            public IComplexObservableProperty<ITokenValue.Types.ITokenValueType> TokenValueType => TokenValueType_;
        }
#endif
        public partial interface ITokenValue : IEntity, IDisposable
        {
            IObservableProperty<System.Guid> TokenId { get; }
            IObservableProperty<string> TokenName { get; }
            IComplexObservableProperty<Types.ITokenValueType> TokenValueType { get; }
            public partial class Types
            {
                /// <summary>
                /// Clock value kind, holding only a clock format.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal sealed class TokenValueClock : ITokenValue.Types.ITokenValueClock
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private ComplexObservableProperty<IClock.Types.IFormat> Format_;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Format_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Format_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    public TokenValueClock() : this(new LoroMap()) { }
                    public TokenValueClock(LoroMap values)
                    {
                        _map = values;
                        Format_ = new ComplexObservableProperty<IClock.Types.IFormat>("format__1", LoroMap, new EntityFactory());
                        _linkedDisposables = new CompositeDisposable();
                        WhenChangeHappens = Observable.Merge(Format_.WhenChangeHappens);
                    }
                    public void Dispose()
                    {
                        Format_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Format_.OnDiff(path, diff);
                    }
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens { get; }
                    public IComplexObservableProperty<IClock.Types.IFormat> Format => Format_;
                }
#endif
                /// <summary>
                /// Text value kind, holding the string to show.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal sealed class TokenValueText : ITokenValue.Types.ITokenValueText
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private StringObservableProperty Value_;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Value_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Value_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    public TokenValueText() : this(new LoroMap()) { }
                    public TokenValueText(LoroMap values)
                    {
                        _map = values;
                        Value_ = new StringObservableProperty("value__1", LoroMap);
                        _linkedDisposables = new CompositeDisposable();
                        WhenChangeHappens = Observable.Merge(Value_.WhenChangeHappens);
                    }
                    public void Dispose()
                    {
                        Value_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Value_.OnDiff(path, diff);
                    }
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens { get; }
                    public IObservableProperty<string> Value => Value_;
                }
#endif
                /// <summary>
                /// Timer value kind, holding the timer configuration and its display format.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal sealed class TokenValueTimer : ITokenValue.Types.ITokenValueTimer
                {
                    private LoroMap _map;
                    private CompositeDisposable _linkedDisposables;
                    private ComplexObservableProperty<ITimer.Types.IConfiguration> Configuration_;
                    private ComplexObservableProperty<ITimer.Types.IFormat> Format_;
                    public LoroMap LoroMap => _map;
                    public void UpdateMap(LoroMap value)
                    {
                        _map = value;
                        Configuration_.UpdateMap(_map);
                        Format_.UpdateMap(_map);
                    }
                    public void UpdateMapOnInternalMapUpdate(LoroMap value)
                    {
                        _map = value;
                        Configuration_.UpdateMapOnInternalMapUpdate(_map);
                        Format_.UpdateMapOnInternalMapUpdate(_map);
                    }
                    public TokenValueTimer() : this(new LoroMap()) { }
                    public TokenValueTimer(LoroMap values)
                    {
                        _map = values;
                        // Configuration and format sit under separate keys in the same map and
                        // report changes through one merged stream.
                        Configuration_ = new ComplexObservableProperty<ITimer.Types.IConfiguration>("configuration__1", LoroMap, new EntityFactory());
                        Format_ = new ComplexObservableProperty<ITimer.Types.IFormat>("format__2", LoroMap, new EntityFactory());
                        _linkedDisposables = new CompositeDisposable();
                        WhenChangeHappens = Observable.Merge(Configuration_.WhenChangeHappens, Format_.WhenChangeHappens);
                    }
                    public void Dispose()
                    {
                        Configuration_.Dispose();
                        Format_.Dispose();
                        LoroMap.Dispose();
                        _linkedDisposables.Dispose();
                    }
                    public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
                    {
                        Configuration_.OnDiff(path, diff);
                        Format_.OnDiff(path, diff);
                    }
                    public void RegisterLinkedDisposable(IDisposable disposable)
                    {
                        _linkedDisposables.Add(disposable);
                    }
                    public IObservable<Unit> WhenChangeHappens { get; }
                    public IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration => Configuration_;
                    public IComplexObservableProperty<ITimer.Types.IFormat> Format => Format_;
                }
#endif
                /// <summary>
                /// Builds the value kind from the tag in a map, or seeds a new map as text.
                /// </summary>
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                internal class TokenValueTypeFactory : IUnionValueFactory<ITokenValueType>
                {
                    public ITokenValueType CreateInstance(LoroMap map)
                    {
                        // An unknown or missing tag falls through to default, so callers get null
                        // rather than an exception and must handle that case.
                        return map.Get("__tag").ToStringValue() switch
                        {
                            "text__2" => new ITokenValueType.Text(map),
                            "timer__3" => new ITokenValueType.Timer(map),
                            "clock__4" => new ITokenValueType.Clock(map),
                            _ => default
                        };
                    }
                    public string SelectionKey => "__tag";
                    public ITokenValueType CreateDefault(LoroMap map)
                    {
                        // The tag is written before the wrapper is built, so a later
                        // CreateInstance on the same map picks the Text variant.
                        map.Insert("__tag", "text__2".ToLoroValueLike());
                        return new ITokenValueType.Text(map);
                    }
                }
#endif
                public partial interface ITokenValueType : IEntity, IDisposable
                {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in Message.g.cs
                    internal class Text : ITokenValueType.IText
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<ITokenValueText> _Text_;
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Text_.UpdateMap(_map);
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Text_.UpdateMapOnInternalMapUpdate(_map);
                        }
                        /// <summary>
                        /// Seeds a fresh map with this variant's tag so a factory reading it later
                        /// builds this same variant.
                        /// </summary>
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "text__2".ToLoroValueLike());
                            return map;
                        }
                        public Text() : this(InitializeMap()) { }
                        public Text(LoroMap values)
                        {
                            _map = values;
                            // The same string serves as the tag value and as the key of the nested
                            // payload, so the two must change together.
                            _Text_ = new ComplexObservableProperty<ITokenValueText>("text__2", LoroMap, new EntityFactory());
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
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // This wrapper keeps no disposables of its own; they go to the current
                            // payload and are released when that payload is disposed.
                            _Text_.Value.RegisterLinkedDisposable(disposable);
                        }
                        public IObservable<Unit> WhenChangeHappens => _Text_.WhenChangeHappens;
                        public IObservable<ITokenValueText> WhenValueChanges => _Text_.WhenValueChanges;
                        public ITokenValueText Value => _Text_.Value;
                        public void Set(ITokenValueText value)
                        {
                            _Text_.Set(value);
                        }
                    }
                    internal class Timer : ITokenValueType.ITimer
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<ITokenValueTimer> _Timer_;
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Timer_.UpdateMap(_map);
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Timer_.UpdateMapOnInternalMapUpdate(_map);
                        }
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "timer__3".ToLoroValueLike());
                            return map;
                        }
                        public Timer() : this(InitializeMap()) { }
                        public Timer(LoroMap values)
                        {
                            _map = values;
                            // The same string serves as the tag value and as the key of the nested
                            // payload, so the two must change together.
                            _Timer_ = new ComplexObservableProperty<ITokenValueTimer>("timer__3", LoroMap, new EntityFactory());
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
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // This wrapper keeps no disposables of its own; they go to the current
                            // payload and are released when that payload is disposed.
                            _Timer_.Value.RegisterLinkedDisposable(disposable);
                        }
                        public IObservable<Unit> WhenChangeHappens => _Timer_.WhenChangeHappens;
                        public IObservable<ITokenValueTimer> WhenValueChanges => _Timer_.WhenValueChanges;
                        public ITokenValueTimer Value => _Timer_.Value;
                        public void Set(ITokenValueTimer value)
                        {
                            _Timer_.Set(value);
                        }
                    }
                    internal class Clock : ITokenValueType.IClock
                    {
                        private LoroMap _map;
                        private ComplexObservableProperty<ITokenValueClock> _Clock_;
                        public LoroMap LoroMap => _map;
                        public void UpdateMap(LoroMap value)
                        {
                            _map = value;
                            _Clock_.UpdateMap(_map);
                        }
                        public void UpdateMapOnInternalMapUpdate(LoroMap value)
                        {
                            _map = value;
                            _Clock_.UpdateMapOnInternalMapUpdate(_map);
                        }
                        private static LoroMap InitializeMap()
                        {
                            var map = new LoroMap();
                            map.Insert("__tag", "clock__4".ToLoroValueLike());
                            return map;
                        }
                        public Clock() : this(InitializeMap()) { }
                        public Clock(LoroMap values)
                        {
                            _map = values;
                            // The same string serves as the tag value and as the key of the nested
                            // payload, so the two must change together.
                            _Clock_ = new ComplexObservableProperty<ITokenValueClock>("clock__4", LoroMap, new EntityFactory());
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
                        public void RegisterLinkedDisposable(IDisposable disposable)
                        {
                            // This wrapper keeps no disposables of its own; they go to the current
                            // payload and are released when that payload is disposed.
                            _Clock_.Value.RegisterLinkedDisposable(disposable);
                        }
                        public IObservable<Unit> WhenChangeHappens => _Clock_.WhenChangeHappens;
                        public IObservable<ITokenValueClock> WhenValueChanges => _Clock_.WhenValueChanges;
                        public ITokenValueClock Value => _Clock_.Value;
                        public void Set(ITokenValueClock value)
                        {
                            _Clock_.Set(value);
                        }
                    }
#endif
                }
                public interface ITokenValueClock : IEntity, IDisposable
                {
                    IComplexObservableProperty<IClock.Types.IFormat> Format { get; }
                }
                public interface ITokenValueText : IEntity, IDisposable
                {
                    IObservableProperty<string> Value { get; }
                }
                public interface ITokenValueTimer : IEntity, IDisposable
                {
                    IComplexObservableProperty<ITimer.Types.IConfiguration> Configuration { get; }
                    IComplexObservableProperty<ITimer.Types.IFormat> Format { get; }
                }
            }
        }
        /// <summary>
        /// Rule for when a message is cleared from screen.
        /// </summary>
        public enum ClearType
        {
            Manual = 0,
            AfterTime = 1,
            AfterTimers = 2
        }
    }
}
