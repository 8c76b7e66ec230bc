/*
 * Tracks, per output destination, the active arranged cue together with the trigger handle and
 * owning document it was triggered with. Cues live in the base collection's Items, and handles and
 * documents live in parallel arrays under the same index, (int)destination. SetActiveCue writes
 * all three and then calls UpdateLink, which checks the stored cue against the document's active
 * arrangement and can swap in an equivalent instance.
 */
using Pro.DO.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using System;
using System.Collections.Concurrent;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using static Pro.SerializationInterop.RVProtoData.Action.Types;

namespace ProPresenter.Controller.Triggering
{
    public class ActiveCueCollection : OutputDestinationIndexedCollection<ArrangedCue>
    {
        /// <summary>
        /// Parallel to Items and sized to Count; a destination whose integer value is outside
        /// 0..Count-1 throws IndexOutOfRangeException.
        /// </summary>
        private readonly TriggerHandle[] _handles;
        private readonly IDocumentCue[] _documents;
		
        /// <summary>
        /// Every destination starts with TriggerHandle.Invalid and no document until SetActiveCue
        /// runs.
        /// </summary>
        public ActiveCueCollection()
        {
            _handles = new TriggerHandle[Count];
            _documents = new IDocumentCue[Count];
            for (int i = 0; i < Count; i++)
            {
                _handles[i] = TriggerHandle.Invalid;
                _documents[i] = null;
            }
        }

        public TriggerHandle GetActiveHandle(OutputDestination destination)
        {
            return _handles[(int)destination];
        }

        /// <summary>
        /// Maps the content destination to an OutputDestination and reads the same handle array.
        /// </summary>
        public TriggerHandle GetActiveHandle(ContentDestination destination)
        {
            return GetActiveHandle(destination.ToDestination());
        }

        public IDocumentCue GetActiveDocument(OutputDestination destination)
        {
            return _documents[(int)destination];
        }
		
        /// <summary>
        /// Cue, handle and document are stored at one index before UpdateLink runs, so the link
        /// check sees the new document.
        /// </summary>
        public void SetActiveCue(OutputDestination destination, ArrangedCue cue, IDocumentCue documentCue, TriggerHandle handle)
        {
            int i = (int)destination;
            Items[i] = cue;
            _handles[i] = handle;
            _documents[i] = documentCue;

            UpdateLink(destination);
        }

        /// <summary>
        /// Returns false when there is no document, action or active arrangement, or when the
        /// stored cue is null. It returns true when the cue is already in the arrangement, or after
        /// replacing it with the first arranged cue whose Source ID and ParentPresentation both
        /// match. On no match the stored cue is left unchanged.
        /// </summary>
        public bool UpdateLink(OutputDestination destination)
        {
            int i = (int)destination;
            var document = _documents[i];
            var cue = Items[i];

            var arrangedCues = document?.DocumentAction?.ActiveArrangement?.ArrangedCues;
            if (arrangedCues == null)
            {
                return false;
            }
			
            if (cue != null)
            {
                if (arrangedCues.Contains(cue))
                {
                    return true;
                }
				
                // If we don't have the exact same instance, we can search for the same content
                foreach (var arrangedCue in arrangedCues)
                {
                    if (arrangedCue.Source.ID == cue.Source.ID && arrangedCue.Source.ParentPresentation == cue.Source.ParentPresentation)
                    {
                        Items[i] = arrangedCue;
                        return true;
                    }
                }
            }
			
            return false;
        }
    }
}
