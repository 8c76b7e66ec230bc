/*
 * Builds the protobuf NetworkTriggerDataItem replies for the network trigger handlers. An action
 * becomes an item holding only its serialized action, and a playlist cue becomes an item holding
 * the serialized cue plus a TriggerCue. A presentation slide goes through the core manager's slide
 * trigger setup, whose callbacks fill in either an action item or a cue item.
 */
using Pro.DO.Triggering;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.Controller.Triggering;

using System;
using System.Runtime.InteropServices;
using Pro.Common;
using Pro.DO.Storage;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Presentation;
using ProPresenter.DO.Actions;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using Cue = Pro.SerializationInterop.RVProtoData.Cue;
using TriggerOptions = Pro.SerializationInterop.RVProtoData.TriggerOptions;

namespace ProPresenter.Controller.AsyncTransferHandlers
{
    internal static class ProtoNetworkTriggerDataItemExtensions
    {
        private static TriggerCue ToTriggerCue(
            Cue protoCue,
            ITriggerOperation op,
            TriggerOptions? triggerOptions = null,
            TriggerCue.Types.PresentationCue? presentation = null,
            Playlist? playlist = null)
        {
            // GCHandle.Alloc creates a new normal handle to op on every call, which keeps op from
            // being collected until GCHandle.Free is called on it. ToIntPtr gives an integer that
            // GCHandle.FromIntPtr can turn back into the handle; it is stored as an unsigned
            // 64-bit value.
            return new()
            {
                TriggerHandle = op.Handle.RawValue,
                TriggerOptions = triggerOptions,
                Cue = protoCue,
                Presentation = presentation,
                Playlist = playlist,
                ClientData = (ulong)GCHandle.ToIntPtr(GCHandle.Alloc(op)).ToInt64()
            };
        }

        /// <summary>
        /// This path fills only the Action field and builds no TriggerCue, so no GC handle is
        /// allocated here.
        /// </summary>
        public static NetworkTriggerDataItem? ToTriggerDataItem(this IAction? action)
        {
            if (action is null)
            {
                return null;
            }
            
            return new()
            {
                Action = action.Serialize(),
            };
        }

        /// <summary>
        /// A null cue returns before anything is serialized or any handle is allocated; a null
        /// playlist leaves the TriggerCue's playlist empty.
        /// </summary>
        public static NetworkTriggerDataItem? ToTriggerDataItem<T>(
            this T? cue,
            ITriggerOperation op,
            Playlist<T>? playlist) where T : ProPresenterCue
        {
            if (cue is null)
            {
                return null;
            }
            
            var protoCue = ((Pro.DO.Triggering.Cue)cue).Serialize();
            
            return new()
            {
                Cue = protoCue,
                TriggerCue = ToTriggerCue(
                    protoCue,
                    op,
                    playlist: playlist?.ProtoSerialize())
            };
        }
        
        /// <summary>
        /// Drives the core manager's slide trigger setup for one slide and keeps whatever item its
        /// callbacks produce; a null slide returns null without touching the manager.
        /// </summary>
        public static NetworkTriggerDataItem? ToTriggerDataItem<T>(
            this ICoreManager coreManager,
            ArrangedCue? slide,
            T documentCue,
            ITriggerOperation op) where T : ProPresenterCue, IDocumentCue
        {
            if (slide is null)
            {
                return null;
            }

            NetworkTriggerDataItem? dataItem = null;
            // The shared manager's ActivePlaylistItem is set to the document cue before setup and
            // is not restored here, so the call changes manager state even when setup fails.
            coreManager.ActivePlaylistItem = documentCue;
            if (coreManager.SetupSlideTrigger(
                    slide,
                    TriggerSource.NetworkAPI,
                    false,
                    op,
                    new(false, false, null, null, documentCue, null, false),
                    null,
                    (protoAction, _, triggerOptions) =>
                    {
                        dataItem = new()
                        {
                            Action = protoAction,
                            TriggerOptions = triggerOptions,
                        };
                    },
                    (protoCue, cueOperation, triggerOptions, libraryCollection) =>
                    {
                        // The library is found through the presentation's source file; with no
                        // source file, library stays null and the presentation data sent is null.
                        var presentation = slide.Source.ParentPresentation;
                        ILibrary? library = null;
                        RelativePath? sourcePath = presentation?.SourceFile;
                        if (sourcePath is not null)
                        {
                            libraryCollection.FindDocument(sourcePath, out library);
                        }
                        var slideTriggerOptions = new SlideTriggerOptions(false, false, null, null, documentCue, null, false);
                        
                        // A playlist is attached only while ActivePlaylistItem is set. It prefers
                        // the Playlist of a fresh SlideTriggerOptions built with the same
                        // arguments as the setup call and falls back to ActiveLibraryPlaylist.
                        var playlist = coreManager.ActivePlaylistItem is not null
                            ? slideTriggerOptions.Playlist ?? coreManager.ActiveLibraryPlaylist
                            : null;

                        // CueIndex is slide.Index minus one, so a slide with Index 3 is sent as
                        // cue index 2.
                        dataItem = new()
                        {
                            Cue = protoCue,
                            TriggerOptions = triggerOptions,
                            TriggerCue = ToTriggerCue(
                                protoCue,
                                cueOperation,
                                triggerOptions,
                                new()
                                {
                                    Presentation = presentation is not null ? library?.GetPresentationLoadData(presentation)?.ProtoData : null,
                                    ArrangementId = presentation?.ActiveArrangement?.ID.ToUUID(),
                                    CueIndex = slide.Index - 1
                                },
                                playlist?.ProtoSerialize())
                        }; 
                    }))
            {
                // A successful setup returns whatever a callback stored, which is still null if
                // neither callback ran; a failed setup returns null.
                return dataItem;
            }
            return null;
        }
    }
}
