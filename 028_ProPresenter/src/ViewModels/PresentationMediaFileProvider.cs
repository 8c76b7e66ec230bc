/*
 * Builds media actions for dropped files and folders, keyed by folder name, and runs them through
 * an import process before handing them out. The constructor expands each folder into its
 * importable files, and files dropped on their own go under an empty-string key. Every public
 * method first calls ImportMedia. That method makes one file import request per stored action,
 * links each request's completion back to that action's file media, and starts the import. The Add
 * methods defer insertions until the import settles, and they can remove actions whose same-name
 * overwrite failed before passing the result to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pro.Common.FileSystem;
using Pro.DO.Transitions;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.DO.Settings;
using ProPresenter.ViewModels.Actions;

namespace ProPresenter.ViewModels
{
    public class PresentationMediaFileProvider : IImportingMediaActionProvider
    {
        private readonly bool _convertToForeground;
        private readonly IApp _app;
        private readonly ITransitionDescriptionCollection _transitionDescriptions;
        private readonly IImportProcessFactory _importProcessFactory;
        private readonly IMediaFactory _mediaFactory;
        /// <summary>
        /// Maps a group key (a folder-derived name, or empty for loose files) to the path and
        /// action made for each file. ImportMedia removes failed overwrites from it and clears it
        /// when the import is cancelled.
        /// </summary>
        private readonly Dictionary<string, List<(string FileName, MediaAction Action)>> _actions;
        private readonly IPresentationMediaThumbnailUpdater _mediaThumbnailUpdater;

        public PresentationMediaFileProvider(IEnumerable<FileInfo> files,
            IPresentationMediaThumbnailUpdater mediaThumbnailUpdater,
            bool convertToForeground,
            IApp app,
            IImportProcessFactory importProcessFactory,
            IMediaFactory mediaFactory,
            ITransitionDescriptionCollection transitionDescriptions,
            IFileFilterProvider fileFilterProvider,
            ShellMemberSettings? memberSettings = null)
        {
            _actions = new Dictionary<string, List<(string FileName, MediaAction Action)>>();
            _convertToForeground = convertToForeground;
            _app = app;
            _importProcessFactory = importProcessFactory;
            _mediaFactory = mediaFactory;
            _transitionDescriptions = transitionDescriptions;
            _mediaThumbnailUpdater = mediaThumbnailUpdater;

            foreach (FileInfo file in files)
            {
                if (Directory.Exists(file.FullName))
                {
                    // Only expanded paths that the filter accepts become actions. Each one is
                    // grouped by dropFile.GetDirectoryNameWithoutPath(), and a null result from
                    // that call uses the empty key.
                    IEnumerable<string> dropFiles = DO.Media.MediaHelper.ExpandDroppedFile(file.FullName)
                        .Where(fileFilterProvider.IsImportableMediaFile);
                    foreach (string dropFile in dropFiles)
                    {
                        List<(string FileName, MediaAction Action)> folderActions =
                            GetGroupActionList(dropFile.GetDirectoryNameWithoutPath() ?? string.Empty);
                        folderActions.Add((dropFile, GenerateNewAction(dropFile)));
                    }
                }
                else if (fileFilterProvider.IsImportableMediaFile(file.FullName))
                {
                    MediaAction action = GenerateNewAction(file.FullName);
                    // Member settings are applied only to files dropped on their own, not to files
                    // found by expanding a folder.
                    memberSettings?.ApplyTo(action, file.FullName);
                    GetGroupActionList(string.Empty).Add((file.FullName, action));
                }
            }
        }

        public IEnumerable<MediaAction> GetActions()
        {
            ImportMedia(null);
            return GetAllActions().Select(a => a.Action);
        }

        public IEnumerable<(string Name, IEnumerable<MediaAction> Actions)> GetGroupedActions()
        {
            ImportMedia(null);
            // Unlike AddGroupedActions, groups that are empty are not filtered out here.
            return _actions
                .Select(kv => (kv.Key, kv.Value.Select(a => a.Action)));
        }

        public void AddActions(Action<IReadOnlyList<MediaAction>> add)
        {
            // The callback gets the actions only after ImportMedia has run. That happens either
            // right away or later, from the import-complete handler.
            ImportMedia(() => { add(GetAllActions().Select(a => a.Action).ToArray()); });
        }

        public void AddGroupedActions(Action<IReadOnlyList<(string Name, MediaAction[] Actions)>> add)
        {
            ImportMedia(() =>
            {
                add(_actions.Select(kv =>
                        (kv.Key, kv.Value.Select(a => a.Action).ToArray()))
                    .Where(g => g.Item2.Length > 0)
                    .ToArray());
            });
        }

        private List<(string FileName, MediaAction Action)> GetGroupActionList(string folder)
        {
            // Creates the list on first use, so callers can add to a group without checking
            // whether it exists.
            if (!_actions.TryGetValue(folder, out List<(string FileName, MediaAction Action)>? actions))
            {
                actions = new List<(string FileName, MediaAction Action)>();
                _actions[folder] = actions;
            }

            return actions;
        }

        private MediaAction GenerateNewAction(string file)
        {
            var action = new MediaAction(
                _mediaFactory.CreateEmptyFileMedia(file), _app,
                _transitionDescriptions)
            {
                Name = Path.GetFileNameWithoutExtension(file)
            };

            // The foreground conversion is done when the action is created, before any import
            // runs.
            if (_convertToForeground)
            {
                action.ToForeground();
            }

            return action;
        }

        private void ImportMedia(Action? whenImported)
        {
            // Materialized once so that the request building and the lookup below both work over
            // the same fixed list.
            var allActions = GetAllActions().ToArray();
            var requests = allActions.Select(t =>
            {
                var request = new FileImportRequest(t.FileName)
                {
                    ImportIntent = MediaImportIntent.UsingMetadata,
                    AddsExistingMediaAfterOverwriting = whenImported != null,
                };
                // Finds the action by comparing each stored path with request.FullName and takes
                // the first match.
                MediaAction matchingAction = allActions.FirstOrDefault(a => a.FileName == request.FullName).Action;
                request.ExistingMedia = matchingAction.FileMedia;
                // When the import reports media that was not newly created (Created is null), the
                // action's file media is updated to point at the imported file.
                request.CompleteCallback = (imported) =>
                {
                    if (imported is ImportedMedia i && i.Created == null)
                    {
                        matchingAction.FileMedia?.UpdateSource(true, i.File, true);
                    }
                };
                return (request, action: matchingAction);
            }).ToArray();
            IImportProcess importProcess = _importProcessFactory.Create(requests.Select(r => r.request), true);

            // Only the Add paths defer insertions. The returned delegate releases them, and both
            // the synchronous path and the completion handler call it in a finally block or before
            // returning.
            Action? inserted = whenImported == null ? null : DeferredInsertions.Defer();
            if (whenImported != null)
            {
                importProcess.ImportComplete += ended =>
                {
                    // On cancel, or when no request met a same-name file, this handler only
                    // releases the deferred insertions and skips the callback.
                    if (ended.WasCancelled || ended.ImportCanceled || !HasOverwrittenRequest())
                    {
                        inserted?.Invoke();
                        return;
                    }

                    try
                    {
                        // Actions whose same-name overwrite failed are removed from every group
                        // before the callback reads them.
                        var failed = requests
                            .Where(r => r.request.OverwriteFailed(ended))
                            .Select(r => r.action)
                            .ToHashSet();
                        foreach (List<(string FileName, MediaAction Action)> group in _actions.Values)
                        {
                            group.RemoveAll(a => failed.Contains(a.Action));
                        }

                        whenImported.Invoke();
                    }
                    finally
                    {
                        inserted?.Invoke();
                    }
                };
            }

            importProcess.StartImport();
            // A cancelled import discards all actions, so any callback after this sees no groups.
            if (importProcess.WasCancelled)
            {
                _actions.Clear();
            }

            if (whenImported != null)
            {
                // After a cancel, or when no same-name overwrite is pending, there is nothing to
                // wait for, so the callback runs now.
                if (importProcess.WasCancelled || !HasOverwrittenRequest())
                {
                    try
                    {
                        whenImported();
                    }
                    finally
                    {
                        inserted?.Invoke();
                    }
                }
                
                // else the completion callback will handle synchronization, cleanup, and inserting
            }

            // True when any request met an existing file with the same name. Only in that case
            // does the callback wait for ImportComplete.
            bool HasOverwrittenRequest() => requests.Any(r => r.request.SameNameOverwrite != null);
        }

        private IEnumerable<(string FileName, MediaAction Action)> GetAllActions()
        {
            return _actions.SelectMany(kv => kv.Value);
        }
    }
}
