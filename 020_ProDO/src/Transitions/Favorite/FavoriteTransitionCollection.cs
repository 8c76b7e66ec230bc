/*
 * Keeps the favorite list in step with one of two stores chosen by the constructor: preset files
 * reached through synced file data, or the current workspace's preset documents. The workspace
 * documents are handled by an EntityDataSyncer that is dropped and rebuilt on each workspace
 * switch. Each entry enters through OnAdd, which puts it first and subscribes to its preset, and
 * leaves through OnRemove, which undoes both. Preset edits reach the file store through
 * OnPresetChanged. WhenAvailable lets a caller wait until a favorite with a given ID is listed.
 */
using System.Linq;
using System.Collections.Generic;
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Utility;

using Pro.Common.SourceGenerator.Attributes;
using Pro.DO.Utility;
using Pro.Common.Collections;
using Pro.Serialization.DataManagement;
using Pro.DO.Storage;
using Pro.DO.Transitions.Descriptions;
using System.Threading.Tasks;
using Pro.Common.Dispatcher;
using Pro.Common.ErrorReporting;
using Pro.Entity;
using Pro.Entity.Persistence;

namespace Pro.DO.Transitions.Favorite
{
    /// <summary>
    ///     Favorite transition collection
    /// </summary>
    [Disposable(nameof(_syncedData), nameof(_entitySyncer), nameof(_workspaceRegistration))]
    public partial class FavoriteTransitionCollection : TransitionCollectionBase<FavoriteTransition>, ITransitionFavorites
    {
        /*************************************************************************
         * Private Fields
         * ***********************************************************************/

        #region Fields

        // The synced data
        private readonly ProtoSyncedFileData<Transition.Types.Preset, TransitionPreset> _syncedData;

        // The transition descriptions
        private readonly ITransitionDescriptionCollection _descriptions;

        // The preset documents of the current workspace (null with the file-based synced data or
        // while the workspace is switched), and the registration for workspace switches
        private EntityDataSyncer _entitySyncer;
        /// <summary>
        /// Listed in the Disposable attribute with the other two fields; null when the file-based
        /// constructor is used.
        /// </summary>
        private readonly IDisposable _workspaceRegistration;

        #endregion

        /*************************************************************************
         * Constructors
         * ***********************************************************************/

        #region Constructors

        internal FavoriteTransitionCollection(ISyncDataFactory syncDataFactory, RelativePath path, ITransitionDescriptionCollection transitionDescriptions)
        {
            _descriptions = transitionDescriptions;
            // Only the concrete TransitionDescriptionCollection gets a back reference to these
            // favorites; other implementations of the interface are used without one.
            if (transitionDescriptions is TransitionDescriptionCollection descriptions)
            {
                descriptions.Favorites = this;
            }
            // Files with the .transitionPreset extension under path are parsed by SyncedFileParse
            // and then tracked by the loaded, deleted and renamed handlers; the updated handler
            // does nothing.
            _syncedData = syncDataFactory.GetSyncedFileData<Transition.Types.Preset, TransitionPreset>(".transitionPreset", (string)path, SyncedFileParse, SyncedFileLoaded, SyncedFileDeleted, SyncedFileRenamed, SyncedFileUpdated);
        }

        /// <summary>
        /// Favourites kept in Core's transition-preset documents, set up anew for each workspace;
        /// a refused rename is reported through <paramref name="onRenameRefused"/>.
        /// </summary>
        internal FavoriteTransitionCollection(ITransitionDescriptionCollection transitionDescriptions, IWorkspacePathProvider workspacePathProvider,
            ICollectionStorage collectionStorage, IEntityDocumentSyncerFactory entityDocumentSyncerFactory, IEntityFactory entityFactory,
            IUiScheduler scheduler, Action<string, string, DocumentRelocation> onRenameRefused, IErrorReporter errorReporter)
        {
            _descriptions = transitionDescriptions;
            if (transitionDescriptions is TransitionDescriptionCollection descriptions)
            {
                descriptions.Favorites = this;
            }
            // The first callback drops the syncer and empties the list; the second builds a syncer
            // for the new workspace that feeds OnAdd and OnRemove. Removal matches with
            // ReferenceEquals because TransitionPreset's == compares ID and description, not the
            // instance.
            _workspaceRegistration = workspacePathProvider.RegisterChange(() =>
            {
                var syncer = _entitySyncer;
                // Clearing the field before disposing makes Add, Remove and RenameAsync skip the
                // document store instead of reaching the old syncer.
                _entitySyncer = null;
                syncer?.Dispose();
                // ToList takes a snapshot because OnRemove removes from Collection during the
                // loop.
                foreach (var transition in Collection.ToList())
                {
                    OnRemove(transition);
                }
                return Task.CompletedTask;
            }, _ => _entitySyncer = new EntityDataSyncer(collectionStorage, entityDocumentSyncerFactory, entityFactory, transitionDescriptions, scheduler,
                preset => OnAdd(new FavoriteTransition(preset, this)),
                preset => { if (Collection.FirstOrDefault(t => ReferenceEquals(t.Preset, preset)) is { } removed) OnRemove(removed); },
                onRenameRefused, errorReporter));
        }

        #endregion


        /*************************************************************************
         * Methods
         * ***********************************************************************/

        #region Methods

        public TransitionPreset Find(Guid id) => Collection.FirstOrDefault(f => f.Preset.ID == id)?.Preset;

        /// <summary>
        /// If the favorite is already listed, onAvailable runs at once and an empty disposable
        /// comes back; otherwise a handler rechecks on every collection change. Disposing the
        /// result cancels a wait that has not finished.
        /// </summary>
        public IDisposable WhenAvailable(Guid id, Action<TransitionPreset> onAvailable)
        {
            if (Find(id) is { } preset)
            {
                onAvailable(preset);
                return System.Reactive.Disposables.Disposable.Empty;
            }

            void OnChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (Find(id) is { } added)
                {
                    // Unsubscribing before the callback ensures onAvailable runs at most once,
                    // even if it changes the collection itself.
                    CollectionChanged -= OnChanged;
                    onAvailable(added);
                }
            }

            CollectionChanged += OnChanged;
            return System.Reactive.Disposables.Disposable.Create(() => CollectionChanged -= OnChanged);
        }

        /// <summary>
        /// The entry is listed first and then written to whichever store exists, with the name
        /// passed as the file name; while the workspace is switching, the document syncer is null
        /// and nothing is stored.
        /// </summary>
        internal FavoriteTransition Add(string name, TransitionParameters parameters)
        {
            // Create
            var preset = new TransitionPreset(name, parameters, true);
            // The preset built just above is renameable, so IsFavorite is true for it.
            var transition = new FavoriteTransition(preset, this);
            OnAdd(transition);

            // Save by the SynsData
            _syncedData?.AddSyncedFile(name, preset.Serialize(), preset);
            _entitySyncer?.Add(transition);

            return transition;
        }

        /// <summary>
        /// Index 0 keeps the newest favorite at the top; the subscription lets OnPresetChanged save
        /// later edits.
        /// </summary>
        private void OnAdd(FavoriteTransition transition)
        {
            Collection.Insert(0, transition);
            transition.Preset.PropertyChanged += OnPresetChanged;
        }

        /// <summary>
        /// For example, FavoriteTransition.SaveChanges replaces the preset's Parameters, which
        /// raises PropertyChanged and rewrites the file here; a Name change renames the file before
        /// the update. With the document store, _syncedData is null and this does nothing.
        /// </summary>
        private void OnPresetChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            TransitionPreset preset = sender as TransitionPreset;

            if (preset != null)
            {
                if (e.PropertyName == nameof(TransitionPreset.Name))
                {
                    // Rename synced file
                    _syncedData?.RenameSyncedFile(preset, preset.Name);
                }

                // Save changes
                _syncedData?.UpdateSyncedFile(preset.Serialize(), preset);
            }
        }

        /// <summary>
        /// The entry leaves the list before anything is deleted from a store, and the document
        /// removal is started without waiting for it.
        /// </summary>
        internal void Remove(FavoriteTransition transition)
        {
            OnRemove(transition);

            // Actually delete file
            _syncedData?.DeleteSyncedFile(transition.Preset);
            // RemoveAsync reports its own failures.
            _ = _entitySyncer?.RemoveAsync(transition);
        }

        /// <summary>
        /// Renames a favourite; with preset documents the name changes only once Core took it.
        /// </summary>
        public Task RenameAsync(FavoriteTransition transition, string newName)
        {
            if (_entitySyncer is { } syncer)
                return syncer.RenameAsync(transition, newName);
            // Without a document syncer, the name is set directly; the Name setter raises
            // PropertyChanged, which OnPresetChanged turns into a file rename and save.
            transition.Preset.Name = newName;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Unsubscribing first stops a removed preset's later changes from reaching its file.
        /// </summary>
        private void OnRemove(FavoriteTransition transition)
        {
            transition.Preset.PropertyChanged -= OnPresetChanged;

            Collection.Remove(transition);
        }

        #endregion

        /*************************************************************************
         * Eventhandler
         * ***********************************************************************/

        #region Eventhandler

        /// <summary>
        /// Parses a preset from disk
        /// </summary>
        private TransitionPreset SyncedFileParse(ProtoSyncedFileData<Transition.Types.Preset, TransitionPreset> sender, string filename, Transition.Types.Preset data)
        {
            // Each file becomes a renameable preset whose transition is looked up in the shared
            // description collection.
            return new TransitionPreset(_descriptions, data, true);
        }

        /// <summary>
        /// A new preset file was loaded and ready
        /// </summary>
        private void SyncedFileLoaded(ProtoSyncedFileData<Transition.Types.Preset, TransitionPreset> sender, TransitionPreset model)
        {
            OnAdd(new FavoriteTransition(model, this));
        }

        /// <summary>
        /// A preset file is deleted
        /// </summary>
        private void SyncedFileDeleted(ProtoSyncedFileData<Transition.Types.Preset, TransitionPreset> sender, string filename, TransitionPreset model)
        {
            // The entry is found by preset equality (ID and transition description); First throws
            // if none matches.
            Remove(this.First(t => t.Preset == model));
        }


        /// <summary>
        /// A preset file is renamed
        /// </summary>
        private static void SyncedFileRenamed(ProtoSyncedFileData<Transition.Types.Preset, TransitionPreset> sender, string oldFilename, string newFilename, TransitionPreset model)
        {
            // Setting Name raises PropertyChanged, so OnPresetChanged renames and rewrites the
            // file under the name it was just given.
            model.Name = newFilename;
        }

        /// <summary>
        /// A preset file is updated
        /// </summary>
        private static void SyncedFileUpdated(ProtoSyncedFileData<Transition.Types.Preset, TransitionPreset> sender, string filename, Transition.Types.Preset data, TransitionPreset model)
        {
        }

        #endregion


    }
}
