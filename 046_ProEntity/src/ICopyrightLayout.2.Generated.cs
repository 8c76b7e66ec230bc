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

public partial interface ICopyrightLayout
{
    public partial class Types
    {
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
