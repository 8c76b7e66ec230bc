/*
 * Declares ISourceInfo's SourceType member and the state of its source types. The value of
 * SourceType is an ISourceType. The File and Hls classes implement ISourceType, each wrapping one
 * complex property that holds FileProperties or HlsProperties data. SourceTypeFactory keeps only a
 * scheduler and a values factory.
 */
namespace Pro.Entity;

/// <summary>The members of <see cref="ISourceInfo"/> its built class exposes.</summary>
partial interface ISourceInfo : global::Pro.Entity.IEntity
{
    /// <summary>
    /// This member is get-only, so callers cannot replace the returned property object. The
    /// ISourceType value is reached through it.
    /// </summary>
    global::Pro.Entity.Properties.IComplexObservableProperty<global::Pro.Entity.ISourceInfo.Types.ISourceType> SourceType { get; }

    partial class Types
    {
        /// <summary>The state of <see cref="ISourceInfo.Types.FileProperties"/>.</summary>
        partial class FileProperties : global::Pro.Entity.ISourceInfo.Types.IFileProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// FileProperties stores its URL as a required Url value, while HlsProperties below
            /// stores its Url_ as a plain string.
            /// </summary>
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Url> Url_;
        }

        /// <summary>The state of <see cref="ISourceInfo.Types.HlsProperties"/>.</summary>
        partial class HlsProperties : global::Pro.Entity.ISourceInfo.Types.IHlsProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// This field has the same name as in FileProperties but a different property kind, so
            /// shared code cannot treat the two Url_ fields as one type.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty Url_;
        }

        partial interface ISourceType
        {
            /// <summary>The state of <see cref="ISourceInfo.Types.ISourceType.File"/>.</summary>
            partial class File : global::Pro.Entity.ISourceInfo.Types.ISourceType, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// File and Hls are ISourceType cases with no change sink, subject or disposables.
                /// Each keeps only its one wrapped property plus the map, scheduler and values
                /// factory.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISourceInfo.Types.IFileProperties> _File_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }

            /// <summary>The state of <see cref="ISourceInfo.Types.ISourceType.Hls"/>.</summary>
            partial class Hls : global::Pro.Entity.ISourceInfo.Types.ISourceType, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Hls mirrors File, wrapping HlsProperties instead of FileProperties.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISourceInfo.Types.IHlsProperties> _Hls_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }

        /// <summary>The state of <see cref="ISourceInfo.Types.SourceTypeFactory"/>.</summary>
        partial class SourceTypeFactory
        {
            /// <summary>
            /// The factory holds no map, so it carries no entity data of its own.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}
