/*
 * Defines the Token record, pairing a token type with optional text, and converts it to and from a
 * Loro map value. Serialize writes the keys "token_type" and "text". Deserialize reads the same
 * keys back, and CreateDefault gives a Text token with null text.
 */
using Pro.Entity.Event;
using Pro.Entity.Factory;
using Pro.Entity.Extensions;
using Pro.Loro;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using Pro.Entity.Properties;
using Pro.Entity.Utilities;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Pro.Common;

namespace Pro.Entity;

public partial interface ICopyrightLayout : IDisposable
{
    public partial class Types
    {
        public record Token(TokenType TokenType, string? Text);

        internal static class TokenExtension
        {
            public static LoroValue Serialize(Token instance)
            {
                return new LoroValue.Map(new Dictionary<string, LoroValue>
                {
                    ["token_type"] = instance.TokenType.ToLoroValue(),
                    ["text"] = instance.Text.ToLoroValue()
                });
            }

            internal static Token Deserialize(Dictionary<string, LoroValue> map)
            {
                // Keys are normalized before lookup, so maps written under other compatible key
                // spellings still deserialize.
                map = map.WithCompatibleKeys();

                return new Token
                (
                    map.GetEnum<TokenType>("token_type"),
                    map.GetNullableString("text")
                );
            }

            internal static Token CreateDefault()
            {
                return new Token (TokenType.Text, null);
            }
        }
    }
}
