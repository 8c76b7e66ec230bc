/*
 * Tracks, for each output destination, the active arranged cue together with its trigger handle
 * and the document it belongs to. All three are held in parallel arrays indexed by the
 * destination's integer value. SetActiveCue writes all three and then calls UpdateLink, which
 * keeps the stored cue pointing at an entry in the document's current active arrangement.
 */
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenterCore.ProCore.Interop.Triggering;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using static Pro.SerializationInterop.RVProtoData.Action.Types;

namespace ProPresenter.Controller.Triggering;

public class ActiveCueCollection : OutputDestinationIndexedCollection<ArrangedCue>
{
    private readonly TriggerHandle[] _handles;
    private readonly IDocumentCue[] _documents;

    public ActiveCueCollection()
    {
        // Every destination starts with TriggerHandle.Invalid and no document, so lookups before
        // any SetActiveCue return those values.
        _handles = new TriggerHandle[Count];
        _documents = new IDocumentCue[Count];
        for (int i = 0; i < Count; i++)
        {
            _handles[i] = TriggerHandle.Invalid;
            _documents[i] = null;
        }
    }

    public TriggerHandle GetActiveHandle(DO.OutputDestination destination) => _handles[(int)destination];
    public TriggerHandle GetActiveHandle(ContentDestination destination) => GetActiveHandle(destination.ToDestination());
    public IDocumentCue GetActiveDocument(DO.OutputDestination destination) => _documents[(int)destination];

    public void SetActiveCue(DO.OutputDestination destination, ArrangedCue cue, IDocumentCue documentCue, TriggerHandle handle)
    {
        int index = (int)destination;
        Items[index] = cue;
        _handles[index] = handle;
        _documents[index] = documentCue;
        UpdateLink(destination);
    }

    public bool UpdateLink(DO.OutputDestination destination)
    {
        int index = (int)destination;
        var doc = _documents[index];
        var currentCue = Items[index];

        // A missing document, action, arrangement or cue list returns false and leaves the stored
        // cue as it is.
        var arrangedCues = doc?.DocumentAction?.ActiveArrangement?.ArrangedCues;
        if (arrangedCues == null)
            return false;

        //If the current slide exists in the new arrangement link it
        if (currentCue != null)
        {
            if (arrangedCues.Contains(currentCue))
                return true; //It is already linked properly
            // If the exact cue is not in the list, any cue with the same source ID and parent
            // presentation replaces it. If none matches, false is returned and the old cue stays.
            foreach (var cue in arrangedCues)
            {
                if (cue.Source.ID == currentCue.Source.ID && cue.Source.ParentPresentation == currentCue.Source.ParentPresentation)
                {
                    Items[index] = cue;
                    return true;
                }
            }
        }

        return false;
    }
}
