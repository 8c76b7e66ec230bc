/*
 * Message entity and its nested token model, all kept as keyed fields in EntityBase. Scalar and
 * entity properties go through the Get/Set helpers by property name, while Tokens and TokenValues
 * are array fields created once in the constructor. Each token and token value holds a union
 * object deriving from UnionFieldBase, which starts at the None tag, uses "__tag" as its tag key
 * and offers Text, Timer and Clock cases. Every class pairs a PropNameToKey that throws on unknown
 * names with a KeyToPropName that returns null, and both must list the same pairs; each union also
 * maps case names to tag values in PropNameToType.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl {
    /// <summary>
    /// The trailing ! on every getter only affects nullable analysis and adds no runtime check, so
    /// whatever the base helper returns is passed straight to the caller.
    /// </summary>
    internal class Message : EntityBase, IMessage {
        public IUUID Uuid {
            get { return GetEntity<IUUID>("Uuid")!; }
            set { SetEntity<IUUID>("Uuid", value); }
        }
        public string Title {
            get { return GetString("Title")!; }
            set { SetValue("Title", value); }
        }
        public double TimeToRemove {
            get { return GetDouble("TimeToRemove")!; }
            set { SetValue("TimeToRemove", value); }
        }
        public bool VisibleOnNetwork {
            get { return GetBool("VisibleOnNetwork")!; }
            set { SetValue("VisibleOnNetwork", value); }
        }
        public ITemplateIdentification Template {
            get { return GetEntity<ITemplateIdentification>("Template")!; }
            set { SetEntity<ITemplateIdentification>("Template", value); }
        }
        /// <summary>
        /// Enum properties go through GetEnum/SetEnum with the enum as type argument, entity-typed
        /// ones through GetEntity/SetEntity, and strings, doubles and bools all share the untyped
        /// SetValue.
        /// </summary>
        public IMessage.Types.ClearType ClearType {
            get { return GetEnum<IMessage.Types.ClearType>("ClearType")!; }
            set { SetEnum<IMessage.Types.ClearType>("ClearType", value); }
        }
        public string MessageText {
            get { return GetString("MessageText")!; }
            set { SetValue("MessageText", value); }
        }
        /// <summary>
        /// Get-only and assigned only in the constructor, so each array property returns the same
        /// array object for the entity's whole lifetime; callers change its contents rather than
        /// replacing it.
        /// </summary>
        public IArrayField<IMessage.Types.IToken> Tokens { get; }
        public IArrayField<IMessage.Types.ITokenValue> TokenValues { get; }

        /// <summary>
        /// enableCRDT is only forwarded to EntityBase. The arrays are created after the base
        /// constructor has run, and the names passed, "Tokens" and "TokenValues", are the property
        /// names PropNameToKey maps to tokens__11 and token_values__12, so renaming one side means
        /// renaming the other.
        /// </summary>
        public Message(bool enableCRDT)
            : base(enableCRDT) {

            Tokens = CreateArray<IMessage.Types.IToken>("Tokens");
            TokenValues = CreateArray<IMessage.Types.ITokenValue>("TokenValues");
        }
        /// <summary>
        /// Worked example: "ClearType" yields "clear_type__9", and KeyToPropName turns
        /// "clear_type__9" back into "ClearType". The numeric suffix is part of the key string, so
        /// editing it changes the key produced here and the matching case below must change with
        /// it.
        /// </summary>
        protected override string PropNameToKey(string propName) {
            switch (propName) {
                case "Uuid": return "uuid__1";
                case "Title": return "title__2";
                case "TimeToRemove": return "time_to_remove__3";
                case "VisibleOnNetwork": return "visible_on_network__4";
                case "Template": return "template__6";
                case "ClearType": return "clear_type__9";
                case "MessageText": return "message_text__10";
                case "Tokens": return "tokens__11";
                case "TokenValues": return "token_values__12";
                default: throw new InvalidOperationException("Unknown property name");
            }
        }
        /// <summary>
        /// Keys not listed give null instead of an exception, so an unlisted key maps to no
        /// property rather than aborting the lookup.
        /// </summary>
        protected override string? KeyToPropName(string key) {
            switch (key) {
                case "uuid__1": return "Uuid";
                case "title__2": return "Title";
                case "time_to_remove__3": return "TimeToRemove";
                case "visible_on_network__4": return "VisibleOnNetwork";
                case "template__6": return "Template";
                case "clear_type__9": return "ClearType";
                case "message_text__10": return "MessageText";
                case "tokens__11": return "Tokens";
                case "token_values__12": return "TokenValues";
                default: return null;
            }
        }
        /// <summary>
        /// Nested types that make up a message: Token and TokenValue entities, each with a union
        /// field whose case classes sit one level deeper in their own Types class.
        /// </summary>
        public class Types {
            /// <summary>
            /// A token holds its own UUID and a union describing its kind; the union is a separate
            /// object created in the constructor, not a plain value set through SetValue.
            /// </summary>
            internal class Token : EntityBase, IMessage.Types.IToken {
                public IUUID Uuid {
                    get { return GetEntity<IUUID>("Uuid")!; }
                    set { SetEntity<IUUID>("Uuid", value); }
                }
                public IMessage.Types.IToken.Types.ITokenTypeUnion TokenType { get; }


                /// <summary>
                /// The constructor follows the same order as Message: base first, then the field
                /// objects.
                /// </summary>
                public Token(bool enableCRDT)
                    : base(enableCRDT) {

                    // CreateUnion is given the concrete TokenTypeUnion class while the property is
                    // typed by its interface; "TokenType" is the name PropNameToKey maps to
                    // TokenType__union.
                    TokenType = CreateUnion<Message.Types.Token.Types.TokenTypeUnion>("TokenType");
                }
                protected override string PropNameToKey(string propName) {
                    switch (propName) {
                        case "Uuid": return "uuid__1";
                        // The union key carries a __union suffix instead of a number, and
                        // KeyToPropName has the matching reverse case.
                        case "TokenType": return "TokenType__union";
                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }
                protected override string? KeyToPropName(string key) {
                    switch (key) {
                        case "uuid__1": return "Uuid";
                        case "TokenType__union": return "TokenType";
                        default: return null;
                    }
                }
                public class Types {
                    /// <summary>
                    /// Text-kind token case with a single Name string stored under name__1.
                    /// </summary>
                    internal class TokenTypeText : EntityBase, IMessage.Types.IToken.Types.ITokenTypeText {
                        public string Name {
                            get { return GetString("Name")!; }
                            set { SetValue("Name", value); }
                        }

                        public TokenTypeText(bool enableCRDT)
                            : base(enableCRDT) {
                        }
                        protected override string PropNameToKey(string propName) {
                            switch (propName) {
                                case "Name": return "name__1";
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                        protected override string? KeyToPropName(string key) {
                            switch (key) {
                                case "name__1": return "Name";
                                default: return null;
                            }
                        }
                    }
                    /// <summary>
                    /// Timer-kind token case holding a Name string and a TimerUuid entity. Each
                    /// class's switch stands on its own, so key strings repeat across classes, as
                    /// name__1 does here and in TokenTypeText.
                    /// </summary>
                    internal class TokenTypeTimer : EntityBase, IMessage.Types.IToken.Types.ITokenTypeTimer {
                        public string Name {
                            get { return GetString("Name")!; }
                            set { SetValue("Name", value); }
                        }
                        public IUUID TimerUuid {
                            get { return GetEntity<IUUID>("TimerUuid")!; }
                            set { SetEntity<IUUID>("TimerUuid", value); }
                        }

                        public TokenTypeTimer(bool enableCRDT)
                            : base(enableCRDT) {
                        }
                        protected override string PropNameToKey(string propName) {
                            switch (propName) {
                                case "Name": return "name__1";
                                case "TimerUuid": return "timer_uuid__2";
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                        protected override string? KeyToPropName(string key) {
                            switch (key) {
                                case "name__1": return "Name";
                                case "timer_uuid__2": return "TimerUuid";
                                default: return null;
                            }
                        }
                    }
                    /// <summary>
                    /// Clock-kind token case with no fields: PropNameToKey throws for every name
                    /// and KeyToPropName returns null for every key. Adding a field means adding a
                    /// case to both.
                    /// </summary>
                    internal class TokenTypeClock : EntityBase, IMessage.Types.IToken.Types.ITokenTypeClock {

                        public TokenTypeClock(bool enableCRDT)
                            : base(enableCRDT) {
                        }
                        protected override string PropNameToKey(string propName) {
                            throw new InvalidOperationException("Unknown property name");
                        }
                        protected override string? KeyToPropName(string key) {
                            return null;
                        }
                    }
                    /// <summary>
                    /// Union of the three token kinds. The base receives None as the starting tag
                    /// and "__tag" as its tag key; Text, Timer and Clock each need a case in
                    /// PropNameToKey, KeyToPropName and PropNameToType, or that case cannot be
                    /// named, found or tagged.
                    /// </summary>
                    public class TokenTypeUnion : UnionFieldBase<IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType>, IMessage.Types.IToken.Types.ITokenTypeUnion {
                        public IMessage.Types.IToken.Types.ITokenTypeText Text {
                            get { return GetEntity<IMessage.Types.IToken.Types.ITokenTypeText>("Text")!; }
                            set { SetEntity<IMessage.Types.IToken.Types.ITokenTypeText>("Text", value); }
                        }
                        public IMessage.Types.IToken.Types.ITokenTypeTimer Timer {
                            get { return GetEntity<IMessage.Types.IToken.Types.ITokenTypeTimer>("Timer")!; }
                            set { SetEntity<IMessage.Types.IToken.Types.ITokenTypeTimer>("Timer", value); }
                        }
                        public IMessage.Types.IToken.Types.ITokenTypeClock Clock {
                            get { return GetEntity<IMessage.Types.IToken.Types.ITokenTypeClock>("Clock")!; }
                            set { SetEntity<IMessage.Types.IToken.Types.ITokenTypeClock>("Clock", value); }
                        }


                        /// <summary>
                        /// Unlike the entity classes, this constructor takes no enableCRDT argument
                        /// and passes only the starting tag and tag key to the base.
                        /// </summary>
                        public TokenTypeUnion()
                            : base(IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.None, "__tag") {

                        }
                        /// <summary>
                        /// Keys text__2, timer__3 and clock__4 are the same strings
                        /// TokenValueTypeUnion uses for its own cases.
                        /// </summary>
                        protected override string PropNameToKey(string propName) {
                            switch (propName) {
                                case "Text": return "text__2";
                                case "Timer": return "timer__3";
                                case "Clock": return "clock__4";
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                        protected override string? KeyToPropName(string key) {
                            switch (key) {
                                case "text__2": return "Text";
                                case "timer__3": return "Timer";
                                case "clock__4": return "Clock";
                                default: return null;
                            }
                        }
                        /// <summary>
                        /// Example: the case property "Timer" resolves to TokenTypeType.Timer. An
                        /// unlisted name throws, as in PropNameToKey, and None is never returned
                        /// here; it appears only as the starting tag given to the base.
                        /// </summary>
                        protected override IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType PropNameToType(string propName) {
                            switch (propName) {
                                case "Text": return IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.Text;
                                case "Timer": return IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.Timer;
                                case "Clock": return IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.Clock;
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Value entry for a token, carrying a TokenId UUID, a TokenName string and a union of
            /// Text, Timer and Clock value cases with the same case names as the token kinds.
            /// </summary>
            internal class TokenValue : EntityBase, IMessage.Types.ITokenValue {
                public IUUID TokenId {
                    get { return GetEntity<IUUID>("TokenId")!; }
                    set { SetEntity<IUUID>("TokenId", value); }
                }
                public string TokenName {
                    get { return GetString("TokenName")!; }
                    set { SetValue("TokenName", value); }
                }
                public IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion TokenValueType { get; }


                public TokenValue(bool enableCRDT)
                    : base(enableCRDT) {

                    // Built with the concrete TokenValueTypeUnion class; "TokenValueType" is the
                    // name PropNameToKey maps to TokenValueType__union.
                    TokenValueType = CreateUnion<Message.Types.TokenValue.Types.TokenValueTypeUnion>("TokenValueType");
                }
                /// <summary>
                /// Example: "TokenName" yields "token_name__5", and KeyToPropName maps
                /// "token_name__5" back to "TokenName".
                /// </summary>
                protected override string PropNameToKey(string propName) {
                    switch (propName) {
                        case "TokenId": return "token_id__1";
                        case "TokenName": return "token_name__5";
                        case "TokenValueType": return "TokenValueType__union";
                        default: throw new InvalidOperationException("Unknown property name");
                    }
                }
                protected override string? KeyToPropName(string key) {
                    switch (key) {
                        case "token_id__1": return "TokenId";
                        case "token_name__5": return "TokenName";
                        case "TokenValueType__union": return "TokenValueType";
                        default: return null;
                    }
                }
                public class Types {
                    /// <summary>
                    /// Text value case holding one string Value under value__1.
                    /// </summary>
                    internal class TokenValueText : EntityBase, IMessage.Types.ITokenValue.Types.ITokenValueText {
                        public string Value {
                            get { return GetString("Value")!; }
                            set { SetValue("Value", value); }
                        }

                        public TokenValueText(bool enableCRDT)
                            : base(enableCRDT) {
                        }
                        protected override string PropNameToKey(string propName) {
                            switch (propName) {
                                case "Value": return "value__1";
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                        protected override string? KeyToPropName(string key) {
                            switch (key) {
                                case "value__1": return "Value";
                                default: return null;
                            }
                        }
                    }
                    /// <summary>
                    /// Timer value case holding a Configuration and a Format entity, both typed
                    /// from ITimer.Types and stored through SetEntity.
                    /// </summary>
                    internal class TokenValueTimer : EntityBase, IMessage.Types.ITokenValue.Types.ITokenValueTimer {
                        public ITimer.Types.IConfiguration Configuration {
                            get { return GetEntity<ITimer.Types.IConfiguration>("Configuration")!; }
                            set { SetEntity<ITimer.Types.IConfiguration>("Configuration", value); }
                        }
                        public ITimer.Types.IFormat Format {
                            get { return GetEntity<ITimer.Types.IFormat>("Format")!; }
                            set { SetEntity<ITimer.Types.IFormat>("Format", value); }
                        }

                        public TokenValueTimer(bool enableCRDT)
                            : base(enableCRDT) {
                        }
                        protected override string PropNameToKey(string propName) {
                            switch (propName) {
                                case "Configuration": return "configuration__1";
                                case "Format": return "format__2";
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                        protected override string? KeyToPropName(string key) {
                            switch (key) {
                                case "configuration__1": return "Configuration";
                                case "format__2": return "Format";
                                default: return null;
                            }
                        }
                    }
                    /// <summary>
                    /// Clock value case; unlike TokenTypeClock it has a field, a Format entity
                    /// typed from IClock.Types stored under format__1.
                    /// </summary>
                    internal class TokenValueClock : EntityBase, IMessage.Types.ITokenValue.Types.ITokenValueClock {
                        public IClock.Types.IFormat Format {
                            get { return GetEntity<IClock.Types.IFormat>("Format")!; }
                            set { SetEntity<IClock.Types.IFormat>("Format", value); }
                        }

                        public TokenValueClock(bool enableCRDT)
                            : base(enableCRDT) {
                        }
                        protected override string PropNameToKey(string propName) {
                            switch (propName) {
                                case "Format": return "format__1";
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                        protected override string? KeyToPropName(string key) {
                            switch (key) {
                                case "format__1": return "Format";
                                default: return null;
                            }
                        }
                    }
                    /// <summary>
                    /// Same shape as TokenTypeUnion, with identical case keys and the same "__tag"
                    /// tag key, but tagged by TokenValueTypeType.
                    /// </summary>
                    public class TokenValueTypeUnion : UnionFieldBase<IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType>, IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion {
                        public IMessage.Types.ITokenValue.Types.ITokenValueText Text {
                            get { return GetEntity<IMessage.Types.ITokenValue.Types.ITokenValueText>("Text")!; }
                            set { SetEntity<IMessage.Types.ITokenValue.Types.ITokenValueText>("Text", value); }
                        }
                        public IMessage.Types.ITokenValue.Types.ITokenValueTimer Timer {
                            get { return GetEntity<IMessage.Types.ITokenValue.Types.ITokenValueTimer>("Timer")!; }
                            set { SetEntity<IMessage.Types.ITokenValue.Types.ITokenValueTimer>("Timer", value); }
                        }
                        public IMessage.Types.ITokenValue.Types.ITokenValueClock Clock {
                            get { return GetEntity<IMessage.Types.ITokenValue.Types.ITokenValueClock>("Clock")!; }
                            set { SetEntity<IMessage.Types.ITokenValue.Types.ITokenValueClock>("Clock", value); }
                        }


                        /// <summary>
                        /// Parameterless like the token union, starting from
                        /// TokenValueTypeType.None.
                        /// </summary>
                        public TokenValueTypeUnion()
                            : base(IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.None, "__tag") {

                        }
                        protected override string PropNameToKey(string propName) {
                            switch (propName) {
                                case "Text": return "text__2";
                                case "Timer": return "timer__3";
                                case "Clock": return "clock__4";
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                        protected override string? KeyToPropName(string key) {
                            switch (key) {
                                case "text__2": return "Text";
                                case "timer__3": return "Timer";
                                case "clock__4": return "Clock";
                                default: return null;
                            }
                        }
                        /// <summary>
                        /// Example: "Clock" resolves to TokenValueTypeType.Clock; any other
                        /// unlisted name throws, and None is never returned.
                        /// </summary>
                        protected override IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType PropNameToType(string propName) {
                            switch (propName) {
                                case "Text": return IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.Text;
                                case "Timer": return IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.Timer;
                                case "Clock": return IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.Clock;
                                default: throw new InvalidOperationException("Unknown property name");
                            }
                        }
                    }
                }
            }
        }
    }
}
