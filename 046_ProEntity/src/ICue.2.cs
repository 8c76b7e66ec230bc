/*
 * Declares the cue entity's observable fields and two enums. These cover identity, name, enabled
 * flag, hot key, action list, completion time, and completion target and action choices, each
 * choice paired with an optional id.
 */
using System;
using System.Runtime.CompilerServices;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public interface ICue : IEntity, IDisposable
{
    IObservableProperty<Guid> Uuid { get; }

    IObservableProperty<string> Name { get; }

    IObservableProperty<Types.CompletionTargetType> CompletionTargetType { get; }

    /// <summary>
    /// Nullable, so a cue can have no specific target id.
    /// </summary>
    IObservableProperty<Guid?> CompletionTargetUuid { get; }

    IObservableProperty<Types.CompletionActionType> CompletionActionType { get; }

    /// <summary>
    /// Nullable, so a cue can have no specific action id.
    /// </summary>
    IObservableProperty<Guid?> CompletionActionUuid { get; }

    IComplexObservableProperty<IHotKey> HotKey { get; }

    IComplexCollection<IAction> Actions { get; }

    IObservableProperty<bool> IsEnabled { get; }

    IObservableProperty<double> CompletionTime { get; }

    public class Types
    {
        /// <summary>
        /// Each value has an explicit number, so existing numbers must not be reassigned.
        /// </summary>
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

        /// <summary>
        /// Each value has an explicit number, so existing numbers must not be reassigned.
        /// </summary>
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
