/*
 * Holds the private state of two nested remote-property entities. RemoteProperties keeps in
 * Procontent_ a complex property whose value type, IProContent, is the interface ProContent
 * implements, so a remote-properties entity nests a content entity, which in turn holds an
 * optional string property in DownloadIdentifier_. Both classes implement IInternalEntity and
 * IChangeSink, and both keep the same shared fields: a change-sink link, a nullable change
 * subject, a CompositeDisposable, a LoroMap, a scheduler and a values factory.
 */
namespace Pro.Entity;

partial interface IFileProperties
{
    partial class Types
    {
        partial interface IRemoteProperties
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IFileProperties.Types.IRemoteProperties.Types.ProContent"/>.</summary>
                partial class ProContent : global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    /// <summary>
                    /// Nullable, so it can be null; calling OnNext on a null reference throws, so
                    /// any member that publishes through this field has to check it first.
                    /// </summary>
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.OptionalStringObservableProperty DownloadIdentifier_;
                }
            }
        }
    }
}

partial interface IFileProperties
{
    partial class Types
    {
        /// <summary>The state of <see cref="IFileProperties.Types.RemoteProperties"/>.</summary>
        partial class RemoteProperties : global::Pro.Entity.IFileProperties.Types.IRemoteProperties, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// A complex property rather than an atomic one, because its value type is the content
            /// entity declared above and not a plain value.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IFileProperties.Types.IRemoteProperties.Types.IProContent> Procontent_;
        }
    }
}
