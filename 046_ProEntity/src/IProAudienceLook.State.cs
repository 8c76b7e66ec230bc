/*
 * Keeps the private state of the ProScreenLook entity: the shared entity fields followed by one
 * property per setting. Seven plain bool properties switch layers and features on or off. The
 * screen reference is a required Guid, while the mask, the template slide and the template
 * document path are optional and may be unset.
 */
namespace Pro.Entity;

partial interface IProAudienceLook
{
    partial class Types
    {
        /// <summary>The state of <see cref="IProAudienceLook.Types.ProScreenLook"/>.</summary>
        partial class ProScreenLook : global::Pro.Entity.IProAudienceLook.Types.IProScreenLook, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// The first six fields are the same plumbing that every IChangeSink entity state in
            /// these files declares.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Nullable, so this subject may be absent and readers must allow for null.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.BoolObservableProperty AnnouncementsEnabled_;
            private global::Pro.Entity.Properties.BoolObservableProperty LiveVideoEnabled_;
            /// <summary>
            /// An optional Guid, unlike ProScreenUuid_, so a look can lack a mask while it always
            /// carries a screen Guid.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty MaskUuid_;
            private global::Pro.Entity.Properties.BoolObservableProperty MessagesLayerEnabled_;
            private global::Pro.Entity.Properties.BoolObservableProperty PresentationBackgroundEnabled_;
            private global::Pro.Entity.Properties.BoolObservableProperty PresentationForegroundEnabled_;
            private global::Pro.Entity.Properties.BoolObservableProperty PropsLayerEnabled_;
            private global::Pro.Entity.Properties.GuidObservableProperty ProScreenUuid_;
            /// <summary>
            /// Holds a Url value rather than a string. Being optional, it may be unset, and nothing
            /// in these fields ties it to TemplateSlideUuid_.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Url> TemplateDocumentFilePath_;
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty TemplateSlideUuid_;
        }
    }
}
