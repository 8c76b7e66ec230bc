/*
 * Resolves a three-part identifier into a slide trigger: part one picks a library, part two a
 * document cue among its sorted items, and part three a slide in that cue's active arrangement.
 * The core manager then builds the item from the slide and cue. A missing arrangement, or a found
 * slide the manager cannot set up, throws NetworkTriggerDataUnavailableException, which the
 * factory reports as a timeout.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.Controller.Triggering;

namespace ProPresenter.Controller.AsyncTransferHandlers.NetworkTriggerDataHandlers
{
    public class PresentationLibraryNetworkTriggerDataHandler : INetworkTriggerDataHandler
    {
        private readonly ICoreManager _coreManager;
        private readonly LibraryCollection? _libraries;

        public PresentationLibraryNetworkTriggerDataHandler(ICoreManager coreManager, LibraryCollection? libraries)
        {
            _coreManager = coreManager;
            _libraries = libraries;
        }

        public Pro.SerializationInterop.RVProtoData.NetworkTriggerDataItem? Handle(
            Pro.SerializationInterop.RVProtoData.NetworkIdentifier id,
            ITriggerOperation op)
        {
            // Any other identifier count, for example two parts naming only a library and a
            // document, is rejected with null.
            if (_libraries is null || id.Identifiers.Count != 3)
            {
                return null;
            }
            
            var library = id.
                Identifiers[0].
                FindItem(_libraries);
            if (library is null)
            {
                return null;
            }

            var listCue = id.
                Identifiers[1].
                FindItem<DocumentCue>(library.SortedItems);
            if (listCue is null)
            {
                return null;
            }

            var arrangedCues = listCue.
                DocumentAction.
                ActiveArrangement?.
                ArrangedCues;
            if (arrangedCues is null)
            {
                throw new NetworkTriggerDataUnavailableException();
            }

            // Slides are matched by name, and an unnamed slide compares as an empty string.
            var slide = id.
                Identifiers[2].
                FindItem(arrangedCues, s => s.Name ?? string.Empty);

            var item = _coreManager.ToTriggerDataItem(slide, listCue, op);
            
            // A null slide already yields a null item, which is a plain miss; only a found slide
            // that produced no item counts as unavailable.
            if (item is null && slide is not null)
            {
                throw new NetworkTriggerDataUnavailableException();
            }
            
            return item;
        }
    }
}
