using Pro.Common;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Common.Logging;
using ProPresenter.DO.Librarian;
using System;
using System.Collections.Specialized;
using System.Linq;
using static Pro.Entity.Persistence.LogicalPath;

namespace ProPresenter.DO.Playlists
{
    /// <summary>
    /// Wires up a presentation document when it's overwritten by an import. Saving to an existing document name will overwrite the
    /// previous content so that any existing references are maintained. This wires up what's overwritten to cause playlist items presenting that
    /// document to show the new content.
    /// </summary>
    /// <param name="Resources">
    /// Generic access to a document in the collection so it can listen for import events.
    /// </param>
    /// <param name="Dispatcher">
    /// Dispatches onto the main thread to look up new document content so any overwritten before it's been loaded yet can be corrected.
    /// </param>
    public sealed class OverwrittenPresentationReferences : IOverwrittenPresentationReferences
    {
        private IProPresenterResourceService Resources;
        private IUiDispatcher Dispatcher;

        public OverwrittenPresentationReferences(IProPresenterResourceService Resources, IUiDispatcher Dispatcher)
        {
            this.Resources = Resources;
            this.Dispatcher = Dispatcher;
        }

        public void Follow(Guid replacedId, Guid replacementId, string logicalPath)
        {
            // Library lookups and the redirection run on the UI thread.
            this.Dispatcher.Invoke(() =>
            {
                var libraries = this.Resources.LibraryCollection;

                // The body runs at most once, since every path through it returns. The library is
                // matched by the directory of logicalPath.
                while (libraries.FindLibrary(GetDirectory(logicalPath)) is ILibrary library)
                {
                    // If the replacement is already loaded, items are redirected at once.
                    if (Find(library, replacementId) is ProPresenter.DO.Cues.DocumentCue replacement)
                    {
                        this.Resources.LibraryPlaylists.FollowOverwrittenPresentation(replacedId, replacement.DocumentAction);

                        return;
                    }

                    // Otherwise this waits for this library to change and redirects once the
                    // replacement shows up. Changes to other libraries are ignored. The handler
                    // stays attached until the replacement is found.
                    void Invoked(ILibrary changed, NotifyCollectionChangedEventArgs e)
                    {
                        if (changed != library)
                            return;

                        if (Find(library, replacementId) is not ProPresenter.DO.Cues.DocumentCue found)
                            return;

                        libraries.LibraryCollectionChanged -= Invoked;

                        this.Resources.LibraryPlaylists.FollowOverwrittenPresentation(replacedId, found.DocumentAction);
                    }

                    libraries.LibraryCollectionChanged += Invoked;

                    return;
                }

                // Reached only when no library matches the directory.
                Log.Warning("[{0}] No library holds {1}, so playlist items showing the overwritten presentation {2} were not pointed at {3}.", nameof(OverwrittenPresentationReferences), logicalPath, replacedId, replacementId);
            });
        }

        /// <summary>
        /// Returns the first cue with that document ID, or null when none matches.
        /// </summary>
        private static ProPresenter.DO.Cues.DocumentCue Find(ILibrary library, Guid documentId) =>
            library.FirstOrDefault(cue => cue.DocumentAction.Descriptor.ID == documentId);
    }
}
