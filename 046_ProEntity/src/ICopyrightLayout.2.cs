using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICopyrightLayout : IEntity, IDisposable
{
#if LEGACY_ENTITY_GENERATION // older member; the built CopyrightLayout has no such field
    Pro.Entity.Collections.ICollection<Types.Token> Tokens { get; }
#endif

    public class Types
    {
        /// <summary>
        /// トークン
        /// </summary>
        public record Token(TokenType TokenType, string Text);

        internal static class TokenExtension
        {
            /// <summary>
            /// Text may be absent in the stored map, in which case the token carries a null Text.
            /// </summary>
            internal static Token Deserialize(Dictionary<string, LoroValue> map)
            {
                return new Token
                (
                    map.GetEnum<TokenType>("token_type__1"),
                    map.GetNullableString("text__2")
                );
            }

            /// <summary>
            /// A new token is a text piece with no text yet.
            /// </summary>
            internal static Token CreateDefault()
            {
                return new Token
                (
                    TokenType.Text,
                    null
                );
            }

            public static LoroValue Serialize(Token instance)
            {
                var result = new LoroMap();
                // The key names here must match those read in Deserialize, or saved tokens lose
                // their fields on reload.
                result.Insert("token_type__1", instance.TokenType.ToLoroValueLike());
                result.Insert("text__2", instance.Text.ToLoroValueLike());
                return result.GetDeepValue();
            }
        }

        /// <summary>
        /// Values are stored by number, so existing numbers must not be reassigned.
        /// </summary>
        public enum TokenType
        {
            /// <summary>
            /// テキスト
            /// </summary>
            Text = 0,

            /// <summary>
            /// アーティスト
            /// </summary>
            Artist = 1,

            /// <summary>
            /// 作詞者
            /// </summary>
            Author = 2,

            /// <summary>
            /// 出版社
            /// </summary>
            Publisher = 3,

            /// <summary>
            /// 曲名
            /// </summary>
            Title = 4,

            /// <summary>
            /// 著作権年度
            /// </summary>
            CopyrightYear = 5,

            /// <summary>
            /// 楽曲の使用許諾番号
            /// </summary>
            LicenseNumber = 6,

            /// <summary>
            /// 楽曲番号
            /// </summary>
            SongNumber = 7
        }
    }
}
