/*
 * Provides two static helpers for PCO-linked cues. UploadToPCO sends a linked cue's pending update
 * requests through a consumer. It mirrors progress messages into the consumer's busy state on the
 * caller's dispatcher. On each request's completion it either stores the returned item on the cue
 * or re-queues the failed request. ConvertToStandardPlaylist copies a PCOPlaylist into a new
 * GeneralPlaylist while undo registration is suppressed, mapping PCO cues by item type and link
 * state and cloning non-PCO cues.
 */
using Pro.Common.Background;
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.PCO;
using Pro.Entity;
using System.Windows.Threading;
using ProPresenter.DO.Actions;

namespace ProPresenter.DO.Playlists
{
    public static class PCOPlaylistHelper
    {
        public static void UploadToPCO(PCO.IPCOConsumer consumer, Cues.PCO.PCOCueBase pcoCue)
        {
            // A null cue also returns here, because a null IsLinked is not equal to true.
            if (consumer == null || (pcoCue?.IsLinked != true)) return;

            var uploadRequests = pcoCue.GetUpdateRequests();

            // Captured before the upload starts, so the callbacks below post back to the calling
            // thread's dispatcher rather than to whatever thread reports progress.
            var dispatcher = Dispatcher.CurrentDispatcher;

            consumer.UploadFilesAsync(uploadRequests,
                message => dispatcher.InvokeAsync(() =>
                {
                    // A non-empty message marks the consumer busy with that text; a null or empty
                    // message clears the busy state.
                    if (!string.IsNullOrEmpty(message))
                    {
                        consumer.PCOBusyMessage = message;
                        consumer.IsPCOBusy = true;
                    }
                    else
                    {
                        consumer.PCOBusyMessage = string.Empty;
                        consumer.IsPCOBusy = false;
                    }
                }), (request, successful, result) =>
                {
                    if (!successful)
                    {
                        // A failed request is queued again on the cue at background priority; no
                        // retry is started from here.
                        dispatcher.InvokeAsync(() => pcoCue.ReEnqueueUpdateRequest(request), DispatcherPriority.Background);
                    }
                    else
                    {
                        // Unlike the other callbacks, this assignment runs directly on the thread
                        // that reports completion, not through the dispatcher.
                        pcoCue.PCOItem = result;
                    }
                }).ExecuteAsync();
        }

        public static GeneralPlaylist ConvertToStandardPlaylist(this PCOPlaylist pcoPlaylist, UndoStack undoStack, IEntityFactory entityFactory, ILogger logger, IProPresenterCueFactory cueFactory)
        {
            if (pcoPlaylist == null) return null;
            // With a null undo stack the using receives null and no ignore context is opened.
            using (undoStack?.StartIgnoreContext()) //no undos are registered
            {
                var generalPlaylist = new GeneralPlaylist(logger, cueFactory, undoStack, pcoPlaylist.Name, false);
                
                foreach (var cue in pcoPlaylist)
                {
                    if (cue.Type == CueType.PCO)
                    {
                        var pcoCue = (PCOCueBase) cue;
                        // PCO item types not listed here add nothing to the new playlist.
                        switch (pcoCue.PCOItemType)
                        {
                            case PCOItemType.Header:
                                generalPlaylist.AddItem(new HeaderCue((HeaderAction)((PCOHeaderCue) pcoCue).HeaderAction.Clone()));
                                break;
                            case PCOItemType.Plan:
                            case PCOItemType.Song:
                            case PCOItemType.Media:
                                // A null PCOAction or any unlisted link state also adds nothing
                                // for this cue.
                                switch (pcoCue.PCOAction?.LinkedObjectType)
                                {
                                    case LinkState.Unlinked:
                                        generalPlaylist.AddPlaceholderPlaylistItem(pcoCue.PCOItem?.Name ?? string.Empty, -1);
                                        break;
                                    case LinkState.DocumentLinked:
                                        generalPlaylist.AddPresentationItem(pcoCue.DocumentAction);
                                        break;
                                    case LinkState.MediaLinked:
                                        generalPlaylist.AddItem(cueFactory.CreateMediaCue(pcoCue.MediaAction.Media.Clone()));
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Cloned so that the new playlist does not share cue instances with the
                        // source playlist.
                        generalPlaylist.AddItem((ProPresenterCue)cue.Clone());
                    }
                }

                return generalPlaylist;
            }
        }
    }
}
