/*
 * Declares the private state of the message token entities: the token and token value records, the
 * union cases for a token's type and for its value's type, the payload entity behind each case,
 * and the two factories. Every entity class keeps a LoroMap, an IEntityScheduler and a
 * ValuesFactory. The classes that implement IChangeSink add a ChangeSinkLink, an optional
 * Subject<string> and a CompositeDisposable for linked disposables. No field is readonly.
 * Token.Uuid_ and TokenValue.TokenId_ are the keys the merged entity factory pairs tokens and
 * their values by.
 */
namespace Pro.Entity;

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                partial interface ITokenType
                {
                    /// <summary>The state of <see cref="IMessage.Types.IToken.Types.ITokenType.Clock"/>.</summary>
                    partial class Clock : global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// A union case of ITokenType: _Clock_ holds the case's ITokenTypeClock
                        /// payload in a ComplexObservableProperty. The case implements
                        /// IInternalEntity but not IChangeSink, so unlike its payload it has no
                        /// change sink link, field-change subject or linked disposables.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeClock> _Clock_;
                        /// <summary>
                        /// The LoroMap this case is bound to; every entity class in this file
                        /// except the two factories keeps one.
                        /// </summary>
                        private global::Pro.Loro.LoroMap _map;
                        /// <summary>
                        /// The same scheduler interface the merged entity factory hands to every
                        /// merged collection and property.
                        /// </summary>
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// Together with the scheduler, the only field every class here declares,
                        /// the factories included.
                        /// </summary>
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                partial interface ITokenType
                {
                    /// <summary>The state of <see cref="IMessage.Types.IToken.Types.ITokenType.Text"/>.</summary>
                    partial class Text : global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// Same shape as the Clock case, with _Text_ holding an ITokenTypeText
                        /// payload.
                        /// </summary>
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeText> _Text_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                partial interface ITokenType
                {
                    /// <summary>The state of <see cref="IMessage.Types.IToken.Types.ITokenType.Timer"/>.</summary>
                    partial class Timer : global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// Same shape again, with _Timer_ holding the ITokenTypeTimer payload.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeTimer> _Timer_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.IToken.Types.TokenTypeClock"/>.</summary>
                partial class TokenTypeClock : global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeClock, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The clock payload of a token type has no data field: it declares only the
                    /// three change-tracking fields and the map, scheduler and values factory that
                    /// every payload here carries. By contrast, TokenTypeText adds Name_, and
                    /// TokenTypeTimer adds Name_ and TimerUuid_.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// The only field declared nullable, so any code that raises or watches field
                    /// changes through this Subject&lt;string&gt; has to allow for it being null.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    /// <summary>
                    /// A System.Reactive CompositeDisposable disposes all its members when disposed
                    /// and disposes at once any member added after that; MergedCommunicationDevice
                    /// keeps its linked disposables in a ReverseCompositeDisposable instead.
                    /// </summary>
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.IToken.Types.TokenTypeFactory"/>.</summary>
                partial class TokenTypeFactory
                {
                    /// <summary>
                    /// The factory holds only the scheduler and values factory: it has no LoroMap,
                    /// implements no interface here and carries none of the entities'
                    /// change-tracking fields.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.IToken.Types.TokenTypeText"/>.</summary>
                partial class TokenTypeText : global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The text token type's only data field, a string property.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface IToken
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.IToken.Types.TokenTypeTimer"/>.</summary>
                partial class TokenTypeTimer : global::Pro.Entity.IMessage.Types.IToken.Types.ITokenTypeTimer, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// The timer token type shares Name_ with the text one and adds TimerUuid_.
                    /// </summary>
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                    /// <summary>
                    /// A Guid property of the same kind as Token.Uuid_ and TokenValue.TokenId_.
                    /// </summary>
                    private global::Pro.Entity.Properties.GuidObservableProperty TimerUuid_;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                partial interface ITokenValueType
                {
                    /// <summary>The state of <see cref="IMessage.Types.ITokenValue.Types.ITokenValueType.Clock"/>.</summary>
                    partial class Clock : global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType, global::Pro.Entity.IInternalEntity
                    {
                        /// <summary>
                        /// The token value union mirrors the token union: one case class per kind
                        /// (Clock, Text and Timer), each wrapping its ITokenValue payload in a
                        /// ComplexObservableProperty and tracking no changes of its own.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueClock> _Clock_;
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                partial interface ITokenValueType
                {
                    /// <summary>The state of <see cref="IMessage.Types.ITokenValue.Types.ITokenValueType.Text"/>.</summary>
                    partial class Text : global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// Holds the ITokenValueText payload.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueText> _Text_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                partial interface ITokenValueType
                {
                    /// <summary>The state of <see cref="IMessage.Types.ITokenValue.Types.ITokenValueType.Timer"/>.</summary>
                    partial class Timer : global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType, global::Pro.Entity.IInternalEntity
                    {
                        private global::Pro.Loro.LoroMap _map;
                        private global::Pro.Loro.IEntityScheduler _scheduler;
                        /// <summary>
                        /// Holds the ITokenValueTimer payload.
                        /// </summary>
                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueTimer> _Timer_;
                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                    }
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.ITokenValue.Types.TokenValueClock"/>.</summary>
                partial class TokenValueClock : global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueClock, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// Unlike the token type's clock payload, the value side's clock carries a data
                    /// field, Format_.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// A complex property over IClock.Types.IFormat, a type nested in the clock
                    /// entity rather than in IMessage.
                    /// </summary>
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IClock.Types.IFormat> Format_;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.ITokenValue.Types.TokenValueText"/>.</summary>
                partial class TokenValueText : global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueText, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The text value payload keeps its string in Value_, while the token type's
                    /// text payload keeps Name_.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.StringObservableProperty Value_;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.ITokenValue.Types.TokenValueTimer"/>.</summary>
                partial class TokenValueTimer : global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueTimer, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    /// <summary>
                    /// The timer value payload has two complex fields and no string field, unlike
                    /// TokenTypeTimer, which has Name_ and TimerUuid_.
                    /// </summary>
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Both fields use types nested in ITimer rather than in IMessage:
                    /// Configuration_ is an ITimer.Types.IConfiguration and Format_ an
                    /// ITimer.Types.IFormat.
                    /// </summary>
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration> Configuration_;
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IFormat> Format_;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        partial interface ITokenValue
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IMessage.Types.ITokenValue.Types.TokenValueTypeFactory"/>.</summary>
                partial class TokenValueTypeFactory
                {
                    /// <summary>
                    /// Same state as TokenTypeFactory: the scheduler and values factory only.
                    /// </summary>
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMessage.Types.Token"/>.</summary>
        partial class Token : global::Pro.Entity.IMessage.Types.IToken, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// The token record: the change-tracking fields, its binding fields and two data
            /// fields, TokenType_ and Uuid_.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// An optional union property whose cases are the Clock, Text and Timer classes of
            /// ITokenType declared above.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IMessage.Types.IToken.Types.ITokenType> TokenType_;
            /// <summary>
            /// The key a merged message token is built around: MergedEntityFactory pairs a token
            /// with the token value whose TokenId equals this Uuid, and MergeToken stamps one id on
            /// both.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}

partial interface IMessage
{
    partial class Types
    {
        /// <summary>The state of <see cref="IMessage.Types.TokenValue"/>.</summary>
        partial class TokenValue : global::Pro.Entity.IMessage.Types.ITokenValue, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// The token value record: besides the shared fields it keeps the token's id, a name
            /// and the value's union.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Refers to a token by that token's Uuid. It is the field the merged token collection
            /// compares, and the one WithUuid stamps when a value half is created for a token.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty TokenId_;
            /// <summary>
            /// A plain string property, not part of the pairing key.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty TokenName_;
            /// <summary>
            /// An optional union over ITokenValueType, whose cases are the Clock, Text and Timer
            /// classes of the token value side.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IMessage.Types.ITokenValue.Types.ITokenValueType> TokenValueType_;
        }
    }
}
