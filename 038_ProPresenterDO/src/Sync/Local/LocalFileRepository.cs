/*
 * Applies changes that arrive from the local sync folder to this installation. Convert maps paths
 * in the sync folder back under CommonPaths.Base. OnModify then decides for each file type whether
 * and how to take the change in, and each type is gated by its own sync setting. Library
 * documents, media and themes are copied through the base class's Write. Playlists and
 * configuration documents are instead parsed as protobuf, loaded into the in-memory DataVault
 * collections or the output and input configuration, and then saved. Every in-memory update runs
 * synchronously on the dispatcher captured at construction.
 */
using Pro.CoreApplication;
using Pro.Common.ErrorReporting;
using Pro.DO.Storage;
using Pro.SerializationInterop.RVProtoData;
using Pro.Serialization.DataManagement;
using System.Windows.Threading;
using Pro.Serialization.Utility;
using ProPresenter.DO.OutputConfiguration;
using static ProPresenter.DO.Settings.Sync;
using ProPresenter.DO.InputActionMap;
using System;

namespace ProPresenter.DO.Sync.Local
{
    /// <summary>
    /// Repository rooted at CommonPaths.Base that turns synced file changes into local file writes
    /// or in-memory reloads.
    /// </summary>
    public class LocalFileRepository : SyncFileRepositoryBase
    {
        /// <summary>
        /// Workspace configuration that is reloaded and saved when a Workspace configuration file
        /// arrives.
        /// </summary>
        private readonly IOutputConfiguration _outputConfiguration;
        /// <summary>
        /// Receives KeyMappings documents, which are not saved here, unlike the other configuration
        /// targets.
        /// </summary>
        private readonly IInputActions _inputActions;

        /// <summary>
        /// Dispatcher of the thread that constructed this object; every DataVault and configuration
        /// update in OnModify is marshalled onto it with a blocking Invoke.
        /// </summary>
        private readonly Dispatcher _dispatcher;

        /// <summary>
        /// Root of this repository is the application base folder, and each read of the property
        /// builds a new RelativePath.
        /// </summary>
        protected override RelativePath Repo => new RelativePath(CommonPaths.Base, true);

        /// <summary>
        /// Must be constructed on the thread whose dispatcher owns the vault objects, because
        /// Dispatcher.CurrentDispatcher captures the calling thread's dispatcher.
        /// </summary>
        public LocalFileRepository(ISyncDataProvider dataProvider, IOutputConfiguration outputConfiguration, IErrorReporter errorReporter, IInputActions inputActions) : base(dataProvider, errorReporter)
        {
            _outputConfiguration = outputConfiguration;
            _inputActions = inputActions;
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        /// <summary>
        /// Maps a sync-folder path to its local counterpart by replacing the configured
        /// LocalSyncSource folder with CommonPaths.Base; when the source setting is empty the path
        /// is returned unchanged.
        /// </summary>
        protected override string Convert(string path)
        {
            return SyncHelper.ConvertToLocalFile(path, Settings.Sync.Settings.LocalSyncSource);
        }

        /// <summary>
        /// Handles one changed file. Data that is not SyncFileData, a file type not listed below,
        /// or a type whose include setting is off is ignored and reports no progress. For parsed
        /// types the progress callback, when one is given, receives 0 and then 100; copied types
        /// report their progress through Write.
        /// </summary>
        protected override void OnModify(ISyncData data, Action<double> progress)
        {
            if (data is SyncFileData fileData)
            {
                switch (fileData.FileType)
                {
                    // Playlists are parsed on the calling thread; only the collection update and
                    // the save run on the dispatcher.
                    case SyncFileType.Playlist:
                        if (Settings.Sync.Settings.LocalSyncIncludePlaylists)
                        {
                            if (progress != null)
                                progress(0);

                            // The file name picks the target collection: Library, Audio and Media
                            // map to the library, audio and visual playlist collections, and a
                            // file with any other name is read but discarded.
                            var name = fileData.Name;
                            // If the file cannot be read, nothing is loaded, yet progress still
                            // reaches 100.
                            if (ProtoHelper.TryReadFile<PlaylistDocument>(fileData.FullPath, out var protoPlaylist))
                            {
                                // Invoke blocks until the update and save finish, so the 100
                                // report below follows the completed save.
                                _dispatcher.Invoke(() =>
                                {
                                    switch (name)
                                    {
                                        case "Library":
                                            DataVault.LibraryPlaylistCollection.Deserialize(protoPlaylist, false);
                                            DataVault.LibraryPlaylistCollection.Save();
                                            break;
                                        case "Audio":
                                            DataVault.AudioPlaylistCollection.Deserialize(protoPlaylist, false);
                                            DataVault.AudioPlaylistCollection.Save();
                                            break;
                                        case "Media":
                                            DataVault.VisualPlaylistCollection.Deserialize(protoPlaylist, false);
                                            DataVault.VisualPlaylistCollection.Save();
                                            break;
                                    }
                                });
                            }

                            if (progress != null)
                                progress(100);
                        }
                        break;
                    // Library documents, media and themes are not interpreted here; they are
                    // handed to the base Write together with the progress callback.
                    case SyncFileType.Library:
                        if (Settings.Sync.Settings.LocalSyncIncludeLibraryDoc)
                            Write(data, progress);
                        break;
                    case SyncFileType.Media:
                        if (Settings.Sync.Settings.LocalSyncIncludeMedia)
                            Write(data, progress);
                        break;
                    case SyncFileType.Theme:
                        if (Settings.Sync.Settings.LocalSyncIncludeTemplates)
                            Write(data, progress);
                        break;
                    // Configuration documents are read inside the dispatcher callback, so unlike
                    // playlists both parsing and loading run on the dispatcher thread.
                    case SyncFileType.Configuration:
                        if (Settings.Sync.Settings.LocalSyncIncludeUserData)
                        {
                            if (progress != null)
                                progress(0);

                            var name = fileData.Name;
                            // Each case follows the same pattern: read the protobuf document, load
                            // it only if it is non-null, and save the target whenever the read
                            // succeeded, so a null document still saves the current state.
                            _dispatcher.Invoke(() =>
                            {
                                switch (name)
                                {
                                    case "Calendar":
                                        if (ProtoHelper.TryReadFile<Calendar>(fileData.FullPath, out var calendarDocument))
                                        {
                                            if (calendarDocument != null)
                                                DataVault.Calendar.Deserialize(calendarDocument, false);
                                            DataVault.Calendar.Save();
                                        }
                                        break;
                                    case "RALVAVIA":
                                        if (ProtoHelper.TryReadFile<Template.Types.Document>(fileData.FullPath, out var cclitemplateDocument))
                                        {
                                            if (cclitemplateDocument != null)
                                                DataVault.RALVAVIAPresentation.Deserialize(cclitemplateDocument, false);
                                            DataVault.RALVAVIAPresentation.Save();
                                        }
                                        break;
                                    // Groups, Labels and Messages load only the inner list of
                                    // their document, not the whole document.
                                    case "Groups":
                                        if (ProtoHelper.TryReadFile<ProGroupsDocument>(fileData.FullPath, out var groupsDocument))
                                        {
                                            if (groupsDocument != null)
                                                DataVault.GroupLabels.Deserialize(groupsDocument.Groups,false);
                                            DataVault.GroupLabels.Save();
                                        }
                                        break;
                                    case "Labels":
                                        if (ProtoHelper.TryReadFile<ProLabelsDocument>(fileData.FullPath, out var labelDocument))
                                        {
                                            if (labelDocument != null)
                                                DataVault.SlideLabels.Deserialize(labelDocument.Labels, false);
                                            DataVault.SlideLabels.Save();
                                        }
                                        break;
                                    case "Messages":
                                        if (ProtoHelper.TryReadFile<MessageDocument>(fileData.FullPath, out var msgDocument))
                                        {
                                            if (msgDocument != null)
                                                DataVault.Messages.Deserialize(msgDocument.Messages, false);
                                            DataVault.Messages.Save();
                                        }
                                        break;
                                    case "Props":
                                        if (ProtoHelper.TryReadFile<PropDocument>(fileData.FullPath, out var propDocument))
                                        {
                                            if (propDocument != null)
                                                DataVault.PropCueCollection.Deserialize(propDocument, false);
                                            DataVault.PropCueCollection.Save();
                                        }
                                        break;
                                    case "Stage":
                                        if (ProtoHelper.TryReadFile<Stage.Types.Document>(fileData.FullPath, out var stageDocument))
                                        {
                                            if (stageDocument != null)
                                                DataVault.StagePresentation.DeserializeStageDocument(stageDocument, false);
                                            DataVault.StagePresentation.Save();
                                        }
                                        break;
                                    case "Timers":
                                        if (ProtoHelper.TryReadFile<TimersDocument>(fileData.FullPath, out var timerDocument))
                                        {
                                            if (timerDocument != null)
                                                DataVault.TimerDocument.Deserialize(timerDocument, false);
                                            DataVault.TimerDocument.Save();
                                        }
                                        break;
                                    // Workspace loads into the output configuration instead of
                                    // into DataVault.
                                    case "Workspace":
                                        if (ProtoHelper.TryReadFile<ProPresenterWorkspace>(fileData.FullPath, out var wsDocument))
                                        {
                                            if (wsDocument != null)
                                                _outputConfiguration.Deserialize(wsDocument,false);
                                            _outputConfiguration.Save();
                                            // Runs after the workspace is deserialized and saved,
                                            // so the stage screen layout map is rebuilt from the
                                            // new stage arrangement screens and the current stage
                                            // presentation.
                                            _outputConfiguration.StageScreenLayoutMap.Refresh(_outputConfiguration.StageArrangementScreens, DataVault.StagePresentation);
                                        }
                                        break;
                                    // Macros and ClearGroups are deserialized without the second
                                    // argument that the other targets pass.
                                    case "Macros":
                                        if (ProtoHelper.TryReadFile<MacrosDocument>(fileData.FullPath, out var macroDocument))
                                        {
                                            if (macroDocument != null)
                                                DataVault.MacroGroups.Deserialize(macroDocument);
                                            DataVault.MacroGroups.Save();
                                        }
                                        break;
                                    case "ClearGroups":
                                        if (ProtoHelper.TryReadFile<ClearGroupsDocument>(fileData.FullPath, out var clearDocument))
                                        {
                                            if (clearDocument != null)
                                                DataVault.ClearGroups.Deserialize(clearDocument);
                                            DataVault.ClearGroups.Save();
                                        }
                                        break;
                                    // KeyMappings has no null check and no save afterwards; the
                                    // document goes straight to the input actions.
                                    case "KeyMappings":
                                        if (ProtoHelper.TryReadFile<KeyMappingDocument>(fileData.FullPath, out var mappingDocument))
                                        {
                                            _inputActions.Deserialize(mappingDocument);
                                        }
                                        break;
                                    // Unrecognised configuration names do nothing, though progress
                                    // still reports 100.
                                    default:
                                        break;
                                }

                            });
                            if (progress != null)
                                progress(100);
                        }
                        break;
                }
            }
        }
    }
}
