using System;
using System.Runtime.CompilerServices;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface ICue
{
    public partial class Types
    {
        public enum CompletionTargetType
        {
            /// <summary>
            /// 指定なし
            /// </summary>
            None = 0,

            /// <summary>
            /// 次のキュー
            /// </summary>
            Next = 1,

            /// <summary>
            /// ランダム
            /// </summary>
            Random = 2,

            /// <summary>
            /// 特定のキューを指定
            /// </summary>
            Cue = 3,

            /// <summary>
            /// 最初の要素
            /// </summary>
            First = 4
        }
        public enum CompletionActionType
        {
            /// <summary>
            /// 最初のアクション終了時
            /// </summary>
            First = 0,

            /// <summary>
            /// 最後のアクション終了時
            /// </summary>
            Last = 1,

            /// <summary>
            /// アクション終了時
            /// </summary>
            AfterAction = 2,

            /// <summary>
            /// 経過時間
            /// </summary>
            AfterTime = 3
        }
    }
}
