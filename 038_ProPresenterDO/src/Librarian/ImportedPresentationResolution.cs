/*
 * Hands back the cue in a library whose name matches an imported presentation, ignoring case, once
 * that cue has a non-empty descriptor ID. If no cue matches yet, it waits on the collection's
 * change event and stops waiting after the first match.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using System;
using System.Linq;

namespace ProPresenter.DO.Librarian
{
   public static class ImportedPresentationResolution
   {
      public static void WhenAvailable(this ILibraryCollection libraries, ILibrary library, ImportedPresentation imported,
         Action<DocumentCue> resolved)
      {
         var cue = Find(library, imported);
         if (cue is not null)
         {
            resolved(cue);
            return;
         }

         void OnChanged(ILibrary changed, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
         {
            // Changes to other libraries are ignored, and so is a change where the cue is still
            // missing or still has an empty ID.
            if (!ReferenceEquals(changed, library)) return;
            var arrived = Find(library, imported);
            if (arrived is null) return;

            // The handler unsubscribes before the callback runs, so resolved fires at most once
            // per call.
            libraries.LibraryCollectionChanged -= OnChanged;
            resolved(arrived);
         }

         libraries.LibraryCollectionChanged += OnChanged;
      }

      private static DocumentCue? Find(ILibrary library, ImportedPresentation imported) =>
         library.FirstOrDefault(cue => cue.DocumentAction.Descriptor.ID != Guid.Empty &&
            string.Equals(cue.Name, imported.Name, StringComparison.OrdinalIgnoreCase));
   }
}
