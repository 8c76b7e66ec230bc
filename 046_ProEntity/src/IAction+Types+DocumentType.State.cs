/*
 * Holds a document action type's state: its map, scheduler, values factory and change-sink link,
 * plus a content destination enum and an optional selected-arrangement GUID.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.DocumentType"/>.</summary>
        partial class DocumentType : global::Pro.Entity.IAction.Types.IDocumentType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Implements IChangeSink with this link but keeps no field-change subject and no
            /// CompositeDisposable, unlike the graphics entities.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAction.Types.ContentDestination> ContentDestination_;
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty SelectedArrangement_;
        }
    }
}
