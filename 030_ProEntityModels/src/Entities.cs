using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;

namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Message : EntityBase<IMessage>, IMessage
{
    public ICollectionField<IMessage.Types.IToken> Tokens { get; }
    public ICollectionField<IMessage.Types.ITokenValue> TokenValues { get; }
    public Message(bool enableCRDT) : base(enableCRDT, () => new Message(enableCRDT))
    {
        Tokens = CreateCollection<IMessage.Types.IToken>("Tokens");
        TokenValues = CreateCollection<IMessage.Types.ITokenValue>("TokenValues");
        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName) => propName switch
    {
        "Uuid" => "uuid__1"
        , "Title" => "title__2"
        , "TimeToRemove" => "time_to_remove__3"
        , "VisibleOnNetwork" => "visible_on_network__4"
        , "Template" => "template__6"
        , "ClearType" => "clear_type__9"
        , "MessageText" => "message_text__10"
        , "Tokens" => "tokens__11"
        , "TokenValues" => "token_values__12"
        , _ => throw new InvalidOperationException("Unknown property name")
    };

    protected override string? KeyToPropName(string key) => key switch
    {
        "uuid__1" => "Uuid"
        , "title__2" => "Title"
        , "time_to_remove__3" => "TimeToRemove"
        , "visible_on_network__4" => "VisibleOnNetwork"
        , "template__6" => "Template"
        , "clear_type__9" => "ClearType"
        , "message_text__10" => "MessageText"
        , "tokens__11" => "Tokens"
        , "token_values__12" => "TokenValues"
        , _ => null
    };

    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
    {
        "Title" => value as string
        , "TimeToRemove" => value as double?
        , "VisibleOnNetwork" => value as bool?
        , "ClearType" => value is long i ? (IMessage.Types.ClearType)(int)i : null
        , "MessageText" => value as string
        , "Uuid" => new UUID(enableCRDT)
        , "Template" => new TemplateIdentification(enableCRDT)
        , "Tokens" => new Message.Types.Token(enableCRDT)
        , "TokenValues" => new Message.Types.TokenValue(enableCRDT)
        , _ => null
    };

    public IUUID Uuid
    {
        get => GetEntity<IUUID>("Uuid");
        set => SetEntity("Uuid", value);
    }
    public string Title
    {
        get => GetString("Title");
        set => SetValue("Title", value);
    }
    public double TimeToRemove
    {
        get => GetDouble("TimeToRemove");
        set => SetValue("TimeToRemove", value);
    }
    public bool VisibleOnNetwork
    {
        get => GetBool("VisibleOnNetwork");
        set => SetValue("VisibleOnNetwork", value);
    }
    public ITemplateIdentification Template
    {
        get => GetEntity<ITemplateIdentification>("Template");
        set => SetEntity("Template", value);
    }
    public IMessage.Types.ClearType ClearType
    {
        get => GetEnum<IMessage.Types.ClearType>("ClearType");
        set => SetEnum("ClearType", value);
    }
    public string MessageText
    {
        get => GetString("MessageText");
        set => SetValue("MessageText", value);
    }
    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class Token : EntityBase<IMessage.Types.IToken>, IMessage.Types.IToken
        {
            public IMessage.Types.IToken.Types.ITokenTypeUnion TokenType { get; }
            public Token(bool enableCRDT) : base(enableCRDT, () => new Message.Types.Token(enableCRDT))
            {
                TokenType = CreateUnion<Message.Types.Token.Types.TokenTypeUnion, IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType>("TokenType");
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                "Uuid" => "uuid__1"
                , "TokenType" => "TokenType__union"
                , _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "uuid__1" => "Uuid"
                , "TokenType__union" => "TokenType"
                , _ => null
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                "Uuid" => new UUID(enableCRDT)
                , _ => null
            };

            public IUUID Uuid
            {
                get => GetEntity<IUUID>("Uuid");
                set => SetEntity("Uuid", value);
            }
            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public class TokenTypeUnion : UnionFieldBase<IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType>, IMessage.Types.IToken.Types.ITokenTypeUnion
                {
                    public TokenTypeUnion() : base(IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.None, "__tag")
                    {
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Text" => "text__2"
                        , "Timer" => "timer__3"
                        , "Clock" => "clock__4"
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "text__2" => "Text"
                        , "timer__3" => "Timer"
                        , "clock__4" => "Clock"
                        , _ => null
                    };

                    protected override IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType PropNameToType(string propName) => propName switch
                    {
                        "Text" => IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.Text
                        , "Timer" => IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.Timer
                        , "Clock" => IMessage.Types.IToken.Types.ITokenTypeUnion.TokenTypeType.Clock
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Text" => new Message.Types.Token.Types.TokenTypeText(enableCRDT)
                        , "Timer" => new Message.Types.Token.Types.TokenTypeTimer(enableCRDT)
                        , "Clock" => new Message.Types.Token.Types.TokenTypeClock(enableCRDT)
                        , _ => null
                    };

                    public IMessage.Types.IToken.Types.ITokenTypeText Text
                    {
                        get => GetEntity<IMessage.Types.IToken.Types.ITokenTypeText>("Text");
                        set => SetEntity("Text", value);
                    }
                    public IMessage.Types.IToken.Types.ITokenTypeTimer Timer
                    {
                        get => GetEntity<IMessage.Types.IToken.Types.ITokenTypeTimer>("Timer");
                        set => SetEntity("Timer", value);
                    }
                    public IMessage.Types.IToken.Types.ITokenTypeClock Clock
                    {
                        get => GetEntity<IMessage.Types.IToken.Types.ITokenTypeClock>("Clock");
                        set => SetEntity("Clock", value);
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class TokenTypeText : EntityBase<IMessage.Types.IToken.Types.ITokenTypeText>, IMessage.Types.IToken.Types.ITokenTypeText
                {
                    public TokenTypeText(bool enableCRDT) : base(enableCRDT, () => new Message.Types.Token.Types.TokenTypeText(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Name" => "name__1"
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "name__1" => "Name"
                        , _ => null
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Name" => value as string
                        , _ => null
                    };

                    public string Name
                    {
                        get => GetString("Name");
                        set => SetValue("Name", value);
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class TokenTypeTimer : EntityBase<IMessage.Types.IToken.Types.ITokenTypeTimer>, IMessage.Types.IToken.Types.ITokenTypeTimer
                {
                    public TokenTypeTimer(bool enableCRDT) : base(enableCRDT, () => new Message.Types.Token.Types.TokenTypeTimer(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Name" => "name__1"
                        , "TimerUuid" => "timer_uuid__2"
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "name__1" => "Name"
                        , "timer_uuid__2" => "TimerUuid"
                        , _ => null
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Name" => value as string
                        , "TimerUuid" => new UUID(enableCRDT)
                        , _ => null
                    };

                    public string Name
                    {
                        get => GetString("Name");
                        set => SetValue("Name", value);
                    }
                    public IUUID TimerUuid
                    {
                        get => GetEntity<IUUID>("TimerUuid");
                        set => SetEntity("TimerUuid", value);
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class TokenTypeClock : EntityBase<IMessage.Types.IToken.Types.ITokenTypeClock>, IMessage.Types.IToken.Types.ITokenTypeClock
                {
                    public TokenTypeClock(bool enableCRDT) : base(enableCRDT, () => new Message.Types.Token.Types.TokenTypeClock(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        _ => null
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        _ => null
                    };

                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class TokenValue : EntityBase<IMessage.Types.ITokenValue>, IMessage.Types.ITokenValue
        {
            public IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion TokenValueType { get; }
            public TokenValue(bool enableCRDT) : base(enableCRDT, () => new Message.Types.TokenValue(enableCRDT))
            {
                TokenValueType = CreateUnion<Message.Types.TokenValue.Types.TokenValueTypeUnion, IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType>("TokenValueType");
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                "TokenId" => "token_id__1"
                , "TokenName" => "token_name__5"
                , "TokenValueType" => "TokenValueType__union"
                , _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "token_id__1" => "TokenId"
                , "token_name__5" => "TokenName"
                , "TokenValueType__union" => "TokenValueType"
                , _ => null
            };

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
            {
                "TokenName" => value as string
                , "TokenId" => new UUID(enableCRDT)
                , _ => null
            };

            public IUUID TokenId
            {
                get => GetEntity<IUUID>("TokenId");
                set => SetEntity("TokenId", value);
            }
            public string TokenName
            {
                get => GetString("TokenName");
                set => SetValue("TokenName", value);
            }
            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public class TokenValueTypeUnion : UnionFieldBase<IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType>, IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion
                {
                    public TokenValueTypeUnion() : base(IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.None, "__tag")
                    {
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Text" => "text__2"
                        , "Timer" => "timer__3"
                        , "Clock" => "clock__4"
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "text__2" => "Text"
                        , "timer__3" => "Timer"
                        , "clock__4" => "Clock"
                        , _ => null
                    };

                    protected override IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType PropNameToType(string propName) => propName switch
                    {
                        "Text" => IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.Text
                        , "Timer" => IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.Timer
                        , "Clock" => IMessage.Types.ITokenValue.Types.ITokenValueTypeUnion.TokenValueTypeType.Clock
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Text" => new Message.Types.TokenValue.Types.TokenValueText(enableCRDT)
                        , "Timer" => new Message.Types.TokenValue.Types.TokenValueTimer(enableCRDT)
                        , "Clock" => new Message.Types.TokenValue.Types.TokenValueClock(enableCRDT)
                        , _ => null
                    };

                    public IMessage.Types.ITokenValue.Types.ITokenValueText Text
                    {
                        get => GetEntity<IMessage.Types.ITokenValue.Types.ITokenValueText>("Text");
                        set => SetEntity("Text", value);
                    }
                    public IMessage.Types.ITokenValue.Types.ITokenValueTimer Timer
                    {
                        get => GetEntity<IMessage.Types.ITokenValue.Types.ITokenValueTimer>("Timer");
                        set => SetEntity("Timer", value);
                    }
                    public IMessage.Types.ITokenValue.Types.ITokenValueClock Clock
                    {
                        get => GetEntity<IMessage.Types.ITokenValue.Types.ITokenValueClock>("Clock");
                        set => SetEntity("Clock", value);
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class TokenValueText : EntityBase<IMessage.Types.ITokenValue.Types.ITokenValueText>, IMessage.Types.ITokenValue.Types.ITokenValueText
                {
                    public TokenValueText(bool enableCRDT) : base(enableCRDT, () => new Message.Types.TokenValue.Types.TokenValueText(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Value" => "value__1"
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "value__1" => "Value"
                        , _ => null
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Value" => value as string
                        , _ => null
                    };

                    public string Value
                    {
                        get => GetString("Value");
                        set => SetValue("Value", value);
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class TokenValueTimer : EntityBase<IMessage.Types.ITokenValue.Types.ITokenValueTimer>, IMessage.Types.ITokenValue.Types.ITokenValueTimer
                {
                    public TokenValueTimer(bool enableCRDT) : base(enableCRDT, () => new Message.Types.TokenValue.Types.TokenValueTimer(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Configuration" => "configuration__1"
                        , "Format" => "format__2"
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "configuration__1" => "Configuration"
                        , "format__2" => "Format"
                        , _ => null
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Configuration" => new Timer.Types.Configuration(enableCRDT)
                        , "Format" => new Timer.Types.Format(enableCRDT)
                        , _ => null
                    };

                    public ITimer.Types.IConfiguration Configuration
                    {
                        get => GetEntity<ITimer.Types.IConfiguration>("Configuration");
                        set => SetEntity("Configuration", value);
                    }
                    public ITimer.Types.IFormat Format
                    {
                        get => GetEntity<ITimer.Types.IFormat>("Format");
                        set => SetEntity("Format", value);
                    }
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class TokenValueClock : EntityBase<IMessage.Types.ITokenValue.Types.ITokenValueClock>, IMessage.Types.ITokenValue.Types.ITokenValueClock
                {
                    public TokenValueClock(bool enableCRDT) : base(enableCRDT, () => new Message.Types.TokenValue.Types.TokenValueClock(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        "Format" => "format__1"
                        , _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "format__1" => "Format"
                        , _ => null
                    };

                    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
                    {
                        "Format" => new Clock.Types.Format(enableCRDT)
                        , _ => null
                    };

                    public IClock.Types.IFormat Format
                    {
                        get => GetEntity<IClock.Types.IFormat>("Format");
                        set => SetEntity("Format", value);
                    }
                }
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum ClearType
        {
            Manual = 0,
            AfterTime = 1,
            AfterTimers = 2
        }
    }
}

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class MessageDocument : DocumentBase, IMessageDocument
{
    public ICollectionField<IMessage> Messages { get; }
    public MessageDocument(bool enableCRDT) : base(enableCRDT)
    {
        Messages = CreateCollection<IMessage>("Messages");
        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName) => propName switch
    {
        "ApplicationInfo" => "application_info__1"
        , "Messages" => "messages__2"
        , _ => throw new InvalidOperationException("Unknown property name")
    };

    protected override string? KeyToPropName(string key) => key switch
    {
        "application_info__1" => "ApplicationInfo"
        , "messages__2" => "Messages"
        , _ => null
    };

    protected override object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch
    {
        "ApplicationInfo" => new ApplicationInfo(enableCRDT)
        , "Messages" => new Message(enableCRDT)
        , _ => null
    };

    public IApplicationInfo ApplicationInfo
    {
        get => GetEntity<IApplicationInfo>("ApplicationInfo");
        set => SetEntity("ApplicationInfo", value);
    }
}
