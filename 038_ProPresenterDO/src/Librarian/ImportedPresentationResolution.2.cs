using System;
using System.Collections.Specialized;
using System.Linq;
using ProPresenter.DO.Import;
using ProPresenter.DO.Cues;

namespace ProPresenter.DO.Librarian
{
    /// <summary>
    /// Resolves an <see cref="ImportedPresentation"/> in its target library:
    /// invokes <paramref name="resolved"/> with the document cue when it already exists in
    /// <paramref name="library"/>, otherwise once it is added later.
    /// </summary>
    public static class ImportedPresentationResolution
    {
        public static void WhenAvailable(this ILibraryCollection libraries, ILibrary library,
            ImportedPresentation imported, Action<DocumentCue> resolved)
        {
            // Resolved synchronously when already present; the handler below is then never
            // attached.
            var cue = Find(library, imported);
            if (cue != null) { resolved(cue); return; }

            void Handler(ILibrary changed, NotifyCollectionChangedEventArgs e)
            {
                // Events from other libraries are ignored.
                if (!ReferenceEquals(changed, library)) return;
                var late = Find(library, imported);
                if (late == null) return;
                // Unsubscribes before calling back, so resolved runs at most once; if the cue
                // never appears, the handler stays attached.
                libraries.LibraryCollectionChanged -= Handler;
                resolved(late);
            }
            libraries.LibraryCollectionChanged += Handler;
        }

        /// <summary>
        /// Matches by case-insensitive name, only cues with a non-empty document ID; the first
        /// match wins when names repeat.
        /// </summary>
        private static DocumentCue Find(ILibrary library, ImportedPresentation imported) =>
            library.OfType<DocumentCue>()
                .FirstOrDefault(cue => cue.DocumentAction.Descriptor.ID != Guid.Empty
                                       && string.Equals(cue.Name, imported.Name, StringComparison.OrdinalIgnoreCase));
    }
}
