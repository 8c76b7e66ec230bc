/*
 * Lets a standard presentation accept pasted content from any source except one marked with a
 * MultiTracks copy identifier.
 */
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Presentation {
    public class CustomPresentationCopyIdentifier : ICopyPresentationIdentifier {
        public bool CanPasteFrom( ICopyPresentationIdentifier source )
            => source is not MultiTracksCopyPresentationIdentifier;
    }
}
