/*
 * Turns a set of picked files and folders into media actions, grouped by folder, and starts a
 * library import for them whenever they are requested. The constructor builds every action up
 * front into one dictionary keyed by group name. Both public getters run ImportMedia over that
 * dictionary before reading from it, so each call starts a new import. Import completion callbacks
 * can then repoint the media of actions that were already handed out.
 */
using Pro.Common.FileSystem;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.ViewModels.Actions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProPresenter.DO.Presentation;
using Pro.DO.Triggering;
using Pro.DO.Transitions;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels
{
    public class PresentationMediaFileProvider : IMediaActionProvider
    {
        private readonly bool _convertToForeground;
        private readonly IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory _mediaFactory;
        /// <summary>
        /// Group name to (full path, action) pairs; loose files share the empty-string key, and
        /// each list keeps the order in which its files were found.
        /// </summary>
        private readonly Dictionary<string, List<(string, MediaAction)>> _actions;
        private readonly IPresentationMediaThumbnailUpdater _mediaThumbnailUpdater;

        public PresentationMediaFileProvider(IEnumerable<FileInfo> files, IPresentationMediaThumbnailUpdater mediaThumbnailUpdater, bool convertToForeground, IApp app, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, ITransitionDescriptionCollection transitionDescriptions, IFileFilterProvider fileFilterProvider)
        {
            _actions = new Dictionary<string, List<(string, MediaAction)>>();
            _convertToForeground = convertToForeground;
            _app = app;
            _importProcessFactory = importProcessFactory;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            _mediaThumbnailUpdater = mediaThumbnailUpdater;

            foreach (FileInfo file in files)
            {
                // Folders are walked recursively and only files passing the visual-media filter
                // are kept, so audio inside a folder is skipped while an audio file picked
                // directly can be kept.
                if (file.Attributes.HasFlag(FileAttributes.Directory))
                {
                    foreach (string videoFile in Directory.EnumerateFiles(file.FullName, "*.*", SearchOption.AllDirectories).Where(fileFilterProvider.IsImportableVisualMediaFile))
                    {
                        // Each file found in a folder is grouped under the name
                        // GetDirectoryNameWithoutPath gives for its own path, so nested subfolders
                        // can form separate groups; a null name falls back to the empty-string
                        // group.
                        GetGroupActionList(PathExtensions.GetDirectoryNameWithoutPath(videoFile) ?? string.Empty).Add((videoFile, GenerateNewAction(videoFile)));
                    }
                }
                else if (fileFilterProvider.IsImportableMediaFile(file.FullName) || !file.FullName.IsMediaFile())
                {
                    // A loose file is kept if it is importable media or is not recognised as a
                    // media file at all, so only recognised but non-importable media files are
                    // dropped.
                    GetGroupActionList(string.Empty).Add((file.FullName, GenerateNewAction(file.FullName)));
                }
            }
        }

        public IEnumerable<MediaAction> GetActions()
        {
            // Every call starts a new import before returning, so calling both getters imports
            // twice.
            ImportMedia();
            return GetAllActions().Select(a => a.ma);
        }

        public IEnumerable<(string, IEnumerable<MediaAction>)> GetGroupedActions()
        {
            ImportMedia();
            // The inner sequences are lazy projections over the live lists, not copies.
            return _actions.Select(kv => (kv.Key, kv.Value.Select(a => a.Item2)));
        }

        /// <summary>
        /// Creates the group list on first use so later files with the same key append to it.
        /// </summary>
        private List<(string fullName, MediaAction ma)> GetGroupActionList(string folder)
        {
            if (!_actions.TryGetValue(folder, out var actionList))
            {
                actionList = new List<(string, MediaAction)>();
                _actions[folder] = actionList;
            }
            return actionList;
        }

        private MediaAction GenerateNewAction(string file)
        {
            // The media is created as empty file media for the path; ImportMedia later passes it
            // to the import as the request's existing media.
            MediaAction result = new MediaAction(_mediaFactory.CreateEmptyFileMedia(file), _app, _transitionDescriptions)
            {
                Name = Path.GetFileNameWithoutExtension(file)
            };
            
            if (_convertToForeground)
            {
                result.ToForeground();
            }

            return result;
        }

        private void ImportMedia()
        {
            // This sequence is lazy and is enumerated again inside the selector for every request,
            // so building requests for n files scans up to n squared entries.
            IEnumerable<(string fullName, MediaAction ma)> actions = GetAllActions();
            
            _importProcessFactory
                .Create(actions.Select(t =>
                {
                    FileImportRequest request = new FileImportRequest(t.fullName)
                    {
                        ImportIntent = MediaImportIntent.VideoBackground
                    };
                    // Looks the action up by the request's path; if the same path was added twice,
                    // both requests bind to the first such action in dictionary order.
                    MediaAction matchingAction = actions.FirstOrDefault(a => a.Item1 == request.FullName).ma;
                    request.ExistingMedia = matchingAction.FileMedia;
                    // The callback captures matchingAction, so a later completion changes that
                    // action's media even after the getters have returned it.
                    request.CompleteCallback = (imported) =>
                    {
                        if (imported is ImportedMedia concreteMedia && concreteMedia.Created == null)
                        {
                            //Used when the file is already imported into the library and a reimport is not required. We can just reuse that file for our thumbnail.
                            matchingAction.FileMedia?.UpdateSource(true, concreteMedia.File, true);
                        }
                    };
                    return request;
                }), true)
                .StartImport();
        }

        private IEnumerable<(string fullName, MediaAction ma)> GetAllActions()
        {
            // Flattens groups in dictionary order, each group's entries in insertion order.
            return _actions.SelectMany(kv => kv.Value);
        }
    }
}
