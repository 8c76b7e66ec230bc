/*
 * Holds one process-wide set of remote-control callbacks and maps the active presentation to a
 * "playlist:item" index string. Each public field is a delegate that this class never assigns:
 * other code fills them in and reaches them through Instance, so each one stays null until it is
 * set. GetPresentationIndex scans the library playlists itself. When that scan finds nothing, it
 * calls RemoteCurrentPresentationIndexCommand, so that delegate must be assigned before that path
 * runs.
 */
using System.Windows.Media;
using ProPresenter.BO.Common;
using System;
using System.Collections.Generic;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.Tools.TimerControl;

namespace ProPresenter.BO.Tools.ProRemote
{
    public sealed class RVRemoteCommandHandler
    {
        private static object _lockObject = new object();
        /// <summary>
        /// volatile makes the write inside the locked block visible to threads that read _instance
        /// without taking the lock.
        /// </summary>
        private static volatile RVRemoteCommandHandler _instance;
        public static RVRemoteCommandHandler Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists.
                // The inner test, inside the lock, stops two threads that both saw null from each
                // building an instance.
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new RVRemoteCommandHandler();
                        }
                    }
                }
                return _instance;
            }

        }
        /// <summary>
        /// Builds the index from the Library playlist document. For each playlist, every
        /// presentation item whose document is the given presentation counts as a match, but only
        /// while that presentation IsActive.
        /// </summary>
        public static string GetPresentationIndex(IRVPresentation currentPresentationPresentation)
        {
            RVObservableCollection<RVPlaylist> lPList = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Library).Playlists;

            int LRVPlaylistTotalIndex = -1;
            int LRVPresentationIndex = -1;

            foreach (RVPlaylist playlist in lPList)
            {
                // IndexOf gives the position of the first entry equal to this playlist, not a
                // running counter.
                int playlistIndex = lPList.IndexOf(playlist);
                foreach (IRVPlaylistItem item in playlist.PlaylistItems)
                {
                    if (item is RVPresentationPlaylistItem)
                    {
                        // The cast throws if the item's document is not an RVPresentation. A null
                        // document passes the cast and is filtered out by the null check below.
                        var docItem = (RVPresentation)((RVPresentationPlaylistItem)item).PresentationDocumentItem;
                        if (docItem != null && docItem == currentPresentationPresentation && currentPresentationPresentation.IsActive)
                        {
                            // There is no break, so when the presentation appears more than once,
                            // the match scanned last wins.
                            LRVPlaylistTotalIndex = playlistIndex;
                            LRVPresentationIndex = playlist.PlaylistItems.IndexOf(item);
                        }
                    }

                }
            }

            // Example: a match as the fifth item of the third playlist yields "2:4". With no
            // match, or with an inactive presentation, the string comes from the
            // RemoteCurrentPresentationIndexCommand delegate, and invoking it while it is null
            // throws NullReferenceException.
            if (LRVPlaylistTotalIndex != -1 && LRVPresentationIndex != -1)
                return LRVPlaylistTotalIndex + ":" + LRVPresentationIndex;
            else
                return RVRemoteCommandHandler.Instance.RemoteCurrentPresentationIndexCommand();

        }

        public RVRemoteCommandHandler()
        {
        }

        /// <summary>
        /// The fields from here on are plain delegates; within this class only
        /// RemoteCurrentPresentationIndexCommand is ever invoked.
        /// </summary>
        public Func<string, RVRemoteAccessMode> RemoteLoginCmdExecute;
        public Func<List<RVPresentationInfo>> RemoteLibraryRequestCmdExecute;
        public Func<List<RVPlaylist>> RemotePlaylistRequestCmdExecute;
        public Func<string, string, object> RemotePresentationRequestCmdExecute;
        public Action<string, int> RemoteSlideTriggerCmdExecute;
        public Action<RVRemoteClearMode> RemoteClearAllCmdExecute;
        public Action RemoteTriggerNextSlideCmdExecute;

        public Action RemoteTriggerPreviousSlideCmdExecute;
        public Action RemoteTimelineRewindCmdExecute;
        public Action RemoteTimelineToggleCmdExecute;
        public Func<string> RemoteMessagesCommand;
        public Func<string> RemoteStageDisplayRequestCommand;
        public Func<RVObservableCollection<RVTimerPlaceholder>> RemoteTimerValuesCommand;
        public Func<string> RemoteClockStateToggleCommand;
        public Func<RVPresentation> RemoteCurrentPresentationRequestCommand;
        public Func<string> RemoteCurrentPresentationPathRequestCommand;
        public Action<int> RemoteTimerStartCommand;
        public Action<int> RemoteTimerStopCommand;
        public Action<int> RemoteTimerResetCommand;
        public Action RemoteTimerStartAllCommand;
        public Action RemoteTimerStopAllCommand;
        public Action RemoteTimerResetAllCommand;
        public Action<int, Dictionary<string, string>> RemoteTriggerMessageCommand;
        public Action<int> RemoteMessageClearCommand;
        public Action<string> RemoteTriggerStageDisplayMessageCommand;
        public Action RemoteHideStageDisplayMessageCommand;
        public Action RemoteClearStageDisplayMessageCommand;
        public Action<int> RemoteChangeStageDisplayLayoutCommand;
        public Func<int> RemoteCurrentSlideIndexCommand;
        public Action<int, string> UpdateTimerValueCommand;
        public Func<string> RemoteCurrentPresentationIndexCommand;
        public Action<double, double> RemoteTelestratorFingerDownCommand;
        public Action<double, double> RemoteTelestratorFingerMoveCommand;
        public Action RemoteTelestratorFingerUpCommand;
        public Action<TelestratorToolType, Color, float> RemoteTelestratorSetToolCommand;
        public Action RemoteTelestratorClearCommand;

        public Action<int, bool, string> RemoteNotifyClockStartStop;
        public Action<int> RemoteNotifyClockReset;
        public Action<int, string> RemoteNotifyClockNameUpdate;
        public Action<int, RVTimerType> RemoteNotifyClockTypeUpdate;
        public Action<int, RVTimeMeridiemEnum> RemoteNotifyClockFormatUpdate;
        public Action<int, string> RemoteNotifyClockDurationUpdate;
        public Action<int, string> RemoteNotifyClockEndTimeUpdate;
        public Action<int, bool> RemoteNotifyClockOverrunUpdate;
        public Action RemoteNotifyClockDeleteAdd;
        public Action<ProRemote_Commands.RVRemoteSocialMediaApprovedTweetData> RemoteSocialMediaApprovedTweetCommand;
        public Action<ProRemote_Commands.RVRemoteTimerUpdateAttributesData> RemoteTimerUpdateAttributesCommand;
    }
}
