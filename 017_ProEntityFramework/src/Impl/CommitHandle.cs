/*
 * Starts a commit on the given document when created and ends it when disposed. It does nothing
 * without a document.
 */
using Pro.Common.Components;

namespace Pro.EntityFramework.Impl
{
    public class CommitHandle : DisposableBase, ICommitHandle
    {
        private DocumentBase? _document;

        internal CommitHandle(DocumentBase? document)
        {
            _document = document;
            _document?.StartCommit();
        }
        protected override void OnDispose(bool disposeObjects)
            => _document?.EndCommit();
    }
}
