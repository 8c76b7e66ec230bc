using Pro.DO.Storage;
using Pro.DO.Transitions;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Actions.PCO
{
    /// <summary>
    /// Represents an action that can be performed to a VelreRel Online item. 
    /// </summary>
    public abstract class PCOActionBase : Pro.DO.Triggering.ActionBase
    {
        private LinkState _linkedObjectType;
        private IDocumentAction _documentAction;
        private MediaAction _mediaAction;
        /// <summary>
        /// A new action starts in the linking state until a link or unlink sets it.
        /// </summary>
        private PCOLinkStates _linkState = PCOLinkStates.Linking;

        /// <summary>
        /// Represents the application instance.
        /// </summary>
        protected IApp App { get; }

        /// <summary>
        /// Represents the current state of the link to a linked/linking VelreRel Online item.
        /// </summary>
        public PCOLinkStates LinkState
        {
            get => _linkState;
            // A change of link state marks the data as modified. The projection path below sets
            // the same field without this callback.
            set => SetValue(nameof(LinkState), ref _linkState, value, OnDataModified);
        }

        /// <summary>
        /// Represents the link state of the object linked to this action
        /// </summary>
        public LinkState LinkedObjectType
        {
            get => _linkedObjectType;
            private set => SetValue(nameof(LinkedObjectType), ref _linkedObjectType, value);
        }

        /// <summary>
        /// Contains the document this action is linked to. If Null, then this action is linked to a media item. 
        /// </summary>
        /// <remarks>This value is mutually exclusive with <see cref="MediaAction"/>. </remarks>
        public IDocumentAction DocumentAction
        {
            get => _documentAction;
            // The property-changed subscription moves from the old document to the new one, so
            // only the current document can mark this action modified.
            private set => SetValue(nameof(DocumentAction), ref _documentAction, value, (oldValue, newValue) => OnDocumentActionChanged(oldValue, newValue));
        }

        /// <summary>
        /// Contains the media this action is linked to. If Null, then this action is linked to a document. 
        /// </summary>
        /// <remarks>This value is mutually exclusive with <see cref="DocumentAction"/>. </remarks>
        public MediaAction MediaAction
        {
            get => _mediaAction;
            private set => SetValue(nameof(MediaAction), ref _mediaAction, value);
        }

        protected PCOActionBase(IApp app) 
        {
            App = app;
        }

        public override Pro.DO.Triggering.IAction Clone()
        {
            // Cloning is not supported for this type, so callers must not copy it through Clone.
            throw new NotSupportedException();
        }
        
        /// <summary>
        /// Link the specified media to this action.
        /// </summary>
        /// <param name="media">The media to link.</param>
        /// <param name="transitionDescriptions">The desired in/out transitionDescriptions for the specified media</param>
        public void LinkMedia(MediaBase media, ITransitionDescriptionCollection transitionDescriptions)
            => OnLink(new(media, transitionDescriptions), null);

        /// <summary>
        /// Link the specified document to this action
        /// </summary>
        /// <param name="document">The document to link.</param>
        public virtual void LinkDocument(IPresentation document, PCOItem updatedPlanItem)
            => OnLink(null, document);

        /// <summary>
        /// Link the specified document action, that represents a document in a library, to this action.
        /// </summary>
        /// <param name="documentAction">The document to reference.</param>
        public void LinkDocument(IDocumentAction documentAction)
        {
            // Media is cleared first so the document and media links are never both set at once.
            MediaAction = null;
            DocumentAction = documentAction;
            LinkedObjectType = ProPresenter.DO.Actions.LinkState.DocumentLinked;
            LinkState = PCOLinkStates.Linked;
        }

        /// <summary>
        /// Link the specified media action, that represent a media item in a library, to this action.
        /// </summary>
        /// <param name="mediaAction">The media to reference.</param>
        public void LinkMedia(MediaAction mediaAction)
        {
            // The document is cleared first. This also drops the property-changed subscription on
            // the old document.
            DocumentAction = null;
            MediaAction = mediaAction;
            LinkedObjectType = ProPresenter.DO.Actions.LinkState.MediaLinked;
            LinkState = PCOLinkStates.Linked;
        }

        /// <summary>
        /// Captures the current link (linked document or media, link type and state); the returned
        /// action puts it back, e.g. when a later step of a relink fails.
        /// </summary>
        public System.Action CaptureLinkRestore()
        {
            var documentAction = DocumentAction;
            var mediaAction = MediaAction;
            var linkedObjectType = LinkedObjectType;
            var linkState = LinkState;
            return () =>
            {
                MediaAction = mediaAction;
                DocumentAction = documentAction;
                LinkedObjectType = linkedObjectType;
                LinkState = linkState;
            };
        }

        /// <summary>
        /// Remove any existing link.
        /// </summary>
        public void Unlink() => OnLink(null, null);

        /// <summary>
        /// Applies the unlinked state without the data-modified callback on LinkState, so loading a
        /// projection does not count as a user change.
        /// </summary>
        internal void ApplyUnlinkedStateFromProjection()
        {
            MediaAction = null;
            DocumentAction = null;
            LinkedObjectType = ProPresenter.DO.Actions.LinkState.Unlinked;
            SetValue(nameof(LinkState), ref _linkState, PCOLinkStates.Unlinked);
        }

        /// <summary>
        /// At most one of the two arguments is expected to be non-null; when both are, the media
        /// link sets the link type but both actions are still created.
        /// </summary>
        private void OnLink(MediaLinkRequest mediaLinkRequest, IPresentation document)
        {
            // A new MediaAction is built each time, so an earlier media link is replaced, not
            // reused.
            MediaAction = mediaLinkRequest is null ? null : new MediaAction(mediaLinkRequest.Media, App, mediaLinkRequest.TransitionDescriptions);
            DocumentAction = document is null ? null : new DocumentAction(document);
            MediaAction?.ToForeground();
            // Media takes priority over a document when choosing the link type; with neither, the
            // action is unlinked.
            LinkedObjectType = mediaLinkRequest is not null ? ProPresenter.DO.Actions.LinkState.MediaLinked
                             : document is not null ? ProPresenter.DO.Actions.LinkState.DocumentLinked
                             : ProPresenter.DO.Actions.LinkState.Unlinked;
            // Set last so the link state matches the link type already stored.
            LinkState = LinkedObjectType == ProPresenter.DO.Actions.LinkState.Unlinked ? PCOLinkStates.Unlinked : PCOLinkStates.Linked;
        }

        private void OnDocumentActionChanged(IDocumentAction oldValue, IDocumentAction newValue)
        {
            if (oldValue != null)
                oldValue.PropertyChanged -= Document_PropertyChanged;

            if (newValue != null)
                newValue.PropertyChanged += Document_PropertyChanged;
        }

        private void Document_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes that matter to the playlist mark this action modified.
            if (Playlists.PlaylistHelper.IsPlaylistRelevantProperty(e.PropertyName))
                OnDataModified();
        }

        internal void DeserializeLinkDocument(Pro.SerializationInterop.RVProtoData.PlaylistItem.Types.Presentation presentation, LibraryCollection libraries)
        {
            // When no library holds the document path, nothing changes and any earlier link is
            // kept.
            var sourceAction = libraries.FindDocument(new RelativePath(presentation.DocumentPath))?.DocumentAction;
            if (sourceAction is not null)
            {
                // The new action is built from the library document's own descriptor path and then
                // resolved against that document, so it does not share the library's action
                // instance.
                var action = new DocumentAction(sourceAction.Descriptor.Path);
                action.EnsureResolved(sourceAction);

                LinkDocument(action);
            }
        }

        /// <summary>
        /// Represents a request to link an action to a PCO media item.
        /// </summary>
        /// <param name="Media">The media to link to.</param>
        /// <param name="TransitionDescriptions">The expected transition descriptions for linking.</param>
        private sealed record MediaLinkRequest(MediaBase Media, ITransitionDescriptionCollection TransitionDescriptions);
    }
}
