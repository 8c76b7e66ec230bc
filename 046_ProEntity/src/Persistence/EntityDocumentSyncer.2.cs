using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.Factory;
using System.IO.Abstractions;

namespace Pro.Entity.Persistence
{
    /// <summary>
    /// Represents a DocumentType resource stored as a CRDT file in its containing
    /// folder, together with a legacy file (<c>{baseFileName}{legacyExtension}</c>).
    /// The CRDT document is saved through the document registry; the legacy file
    /// is kept as a readable copy of the latest saved state.
    /// </summary>
    /// <remarks>
    /// Creation paths:
    /// <list type="number">
    ///   <item><description>From a model — a fresh document with an explicit id, saved and
    ///     added to the registry straight away.</description></item>
    ///   <item><description>From CRDT — a matching CRDT file on disk is loaded; otherwise
    ///     defaults are loaded and an initial snapshot is written.</description></item>
    ///   <item><description>From legacy — the legacy file is deserialized (its id is reused
    ///     for the new document); otherwise defaults are loaded. An initial snapshot
    ///     is written in both cases.</description></item>
    /// </list>
    /// </remarks>
    [Disposable(nameof(Document))]
    public sealed partial class EntityDocumentSyncer<TDocument> : IEntityDocumentSyncer<TDocument> where TDocument : IEntityDocument
    {
        /// <summary>
        /// Fixed for the lifetime of the syncer; every lock and registry call is keyed by this id,
        /// so a rename or move never changes it.
        /// </summary>
        private readonly Guid _fileId;
        private readonly IFileSystem _fileSystem;
        private readonly ILogger _logger;
        private readonly IEntityDocumentRegistry _documentRegistry;
        private readonly IEntityFileLockFactory _fileLockFactory;
        private readonly Func<byte[]> _serializeLegacyDocument;
        /// <summary>
        /// Mutable together with _baseFileName: rename and move update both, and every path helper
        /// reads them fresh, so paths captured before an update still point at the old location.
        /// </summary>
        private string _containingFolder;
        private string _baseFileName;
        private readonly string _legacyExtension;

        public TDocument Document { get; }
        public Guid Id => _fileId;
        /// <summary>
        /// Creates a fresh document with an explicitly supplied identity.
        /// No filename probing, no legacy import, no CRDT file loading — the
        /// document is saved straight to the containing folder and added to
        /// the registry under the relative directory path.
        /// </summary>
        public EntityDocumentSyncer(
            string containingFolder,
            string baseFileName,
            string legacyExtension,
            Guid documentId,
            Action<TDocument> initializeSync,
            Func<byte[]> serializeLegacyDocument,
            string relativeDirectoryPath,
            DocumentType documentType,
            IDocFactory<TDocument> docFactory,
            IFileSystem fileSystem,
            ILogger logger,
            IEntityDocumentRegistry documentRegistry,
            ulong peerId,
            IEntityFileLockFactory fileLockFactory)
        {
            _fileSystem = fileSystem;
            _logger = logger;
            _documentRegistry = documentRegistry;
            _fileLockFactory = fileLockFactory;
            _serializeLegacyDocument = serializeLegacyDocument;
            _baseFileName = baseFileName;
            _fileId = documentId;
            _containingFolder = containingFolder;
            _legacyExtension = legacyExtension;

            Document = docFactory.CreateInstance(peerId);
            initializeSync(Document);
            string filePath = _fileSystem.Path.Combine(
                relativeDirectoryPath,
                GetCrdtFileName());
            SaveDocument(Document);
            _documentRegistry.Add(_fileId, Document, filePath, documentType, SaveDocument);
        }
        /// <summary>
        /// New-document constructor without legacy import. If a matching CRDT file
        /// already exists in the directory, it is loaded instead; otherwise defaults
        /// are loaded and an initial snapshot is written.
        /// </summary>
        public EntityDocumentSyncer(
            string containingFolder,
            string baseFileName,
            string legacyExtension,
            Action<TDocument, bool> initializeSync,
            Func<byte[]> serializeLegacyDocument,
            Action loadDefaults,
            IDocFactory<TDocument> docFactory,
            IFileSystem fileSystem,
            ILogger logger,
            IEntityDocumentRegistry documentRegistry,
            ulong peerId,
            IEntityFileLockFactory fileLockFactory)
        {
            _fileSystem = fileSystem;
            _logger = logger;
            _documentRegistry = documentRegistry;
            _fileLockFactory = fileLockFactory;
            _serializeLegacyDocument = serializeLegacyDocument;
            _containingFolder = containingFolder;
            _legacyExtension = legacyExtension;
            _baseFileName = baseFileName;

            (Document, _fileId) = CreateNewDocument(containingFolder, baseFileName, true, null, docFactory, peerId, out var documentFileExists);

            // Defaults are loaded only for a brand-new document; a loaded CRDT file already
            // carries its state and must not be overwritten by them.
            if (!documentFileExists)
            {
                loadDefaults();
            }

            // The flag tells the caller whether the document is new (true) or was loaded from disk
            // (false).
            initializeSync(Document, !documentFileExists);

            // The initial snapshot is written only when no file was found, so an existing CRDT
            // file on disk is never rewritten by construction.
            if (!documentFileExists)
            {
                WriteInitialCloudSnapshot();
            }

            _documentRegistry.Register(_fileId, Document, SaveDocument, _baseFileName);
        }

        /// <summary>
        /// New-document-with-legacy constructor.
        /// When the legacy file exists and deserialization succeeds, its values are
        /// kept and its id is reused for the fresh CRDT document; otherwise defaults
        /// are loaded. initializeSync is then called on the new document and an
        /// initial snapshot is written.
        /// </summary>
        public EntityDocumentSyncer(
            string containingFolder,
            string baseFileName,
            string legacyExtension,
            Action<TDocument> initializeSync,
            Func<byte[]> serializeLegacyDocument,
            Func<byte[], Guid?> deserializeLegacyDocument,
            Action loadDefaults,
            IDocFactory<TDocument> docFactory,
            IFileSystem fileSystem,
            ILogger logger,
            IEntityDocumentRegistry documentRegistry,
            ulong peerId,
            IEntityFileLockFactory fileLockFactory)
        {
            _fileSystem = fileSystem;
            _logger = logger;
            _documentRegistry = documentRegistry;
            _fileLockFactory = fileLockFactory;
            _serializeLegacyDocument = serializeLegacyDocument;
            _containingFolder = containingFolder;
            _legacyExtension = legacyExtension;
            _baseFileName = baseFileName;

            // Collect the old legacy state and try to deserialize first
            var legacyPath = GetLegacyFilePath();
            // Stays null when the legacy file is missing or fails to deserialize, in which case
            // CreateNewDocument falls back to a freshly generated id.
            Guid? legacyDocId = null;
            var hadLegacyDocument = false;
            byte[]? legacyState = null;

            if (_fileSystem.File.Exists(legacyPath))
            {
                try
                {
                    legacyState = _fileSystem.File.ReadAllBytes(legacyPath);
                    legacyDocId = deserializeLegacyDocument(legacyState);
                    // Set only after deserialization returns without throwing, so a corrupt legacy
                    // file leads to defaults rather than half-loaded values.
                    hadLegacyDocument = true;
                }
                catch (Exception ex)
                {
                    // A failed import is logged and swallowed; construction continues with
                    // defaults instead of throwing.
                    _logger.Warning("[{0}]Failed to load legacy document {1}: {2}",
                        nameof(EntityDocumentSyncer<TDocument>), legacyPath, ex.Message);
                }
            }
            else
            {
                _logger.Info("[{0}]No legacy document found at {1}; creating a new document.",
                    nameof(EntityDocumentSyncer<TDocument>), legacyPath);
            }

            if (!hadLegacyDocument)
            {
                loadDefaults();
            }

            // Create a brand new document. If the legacy document was successfully
            // deserialized, all values should have come from it.
            (Document, _fileId) = CreateNewDocument(
                containingFolder,
                baseFileName,
                false,
                legacyDocId,
                docFactory,
                peerId,
                out _);

            // Initialize sync on the new document.
            initializeSync(Document);

            // Write a cloud snapshot of the fresh current state.
            WriteInitialCloudSnapshot();

            // Register for saving and auto-saving
            _documentRegistry.Register(_fileId, Document, SaveDocument, _baseFileName);
        }
        public void RenameFile(string newBaseFileName)
        {
            using (_fileLockFactory.EnterWrite(Id))
            {
                // Both old paths are captured before the location is updated, because the helpers
                // resolve against the current fields.
                var legacyPath = GetLegacyFilePath();
                var crdtPath = GetFilePath();
                UpdateFileLocation(_containingFolder, newBaseFileName);

                // Each file is moved only if present, so a document with just one of the two files
                // renames without error; overwrite replaces any file already at the target name.
                if (_fileSystem.File.Exists(legacyPath))
                {
                    _fileSystem.File.Move(legacyPath, GetLegacyFilePath(), overwrite: true);
                }
                if (_fileSystem.File.Exists(crdtPath))
                {
                    _fileSystem.File.Move(crdtPath, GetFilePath(), overwrite: true);
                }
            }
        }
        public void MoveFile(string newContainingDirectory, string? newBaseFileName = null)
        {
            using (_fileLockFactory.EnterWrite(Id))
            {
                var legacyPath = GetLegacyFilePath();
                var crdtPath = GetFilePath();
                // The target folder is created before anything is moved, since File.Move fails
                // when the destination directory does not exist.
                _fileSystem.Directory.CreateDirectory(newContainingDirectory);
                UpdateFileLocation(newContainingDirectory, newBaseFileName);

                if (_fileSystem.File.Exists(legacyPath))
                {
                    _fileSystem.File.Move(legacyPath, GetLegacyFilePath(), overwrite: true);
                }
                if (_fileSystem.File.Exists(crdtPath))
                {
                    _fileSystem.File.Move(crdtPath, GetFilePath(), overwrite: true);
                }
            }
        }

        /// <summary>
        /// Updates only the in-memory location after the files were moved externally; nothing on
        /// disk is touched.
        /// </summary>
        public void FileRenamed(string newBaseFileName)
        {
            UpdateFileLocation(_containingFolder, newBaseFileName);
        }

        public void FileMoved(string newContainingDirectory, string? newBaseFileName = null)
        {
            UpdateFileLocation(newContainingDirectory, newBaseFileName);
        }
        public void Delete()
        {
            // Removed from the registry and disposed before the files are deleted, so no save can
            // recreate a file after deletion.
            _documentRegistry.Remove(_fileId);
            Dispose();
            // Taken after Dispose; this is a separate lock from the registry, keyed only by id, so
            // it still waits for any in-flight save or read.
            using (_fileLockFactory.EnterWrite(Id))
            {
                var crdtPath = GetFilePath();
                var legacyPath = GetLegacyFilePath();
                if (_fileSystem.File.Exists(crdtPath))
                {
                    _fileSystem.File.Delete(crdtPath);
                }
                if (_fileSystem.File.Exists(legacyPath))
                {
                    _fileSystem.File.Delete(legacyPath);
                }
            }
        }

        private void SaveDocument(ICanExportSnapshot snapshot)
        {
            using (_fileLockFactory.EnterWrite(Id))
            {
                var crdtPath = GetFilePath();
                var legacyPath = GetLegacyFilePath();

                _logger.Debug("[{0}]Saving document to {1}",
                    nameof(EntityDocumentSyncer<TDocument>), crdtPath);

                // Creates the parent folder in case the containing folder was removed or not yet
                // created.
                _fileSystem.Directory.CreateDirectory(_fileSystem.Path.GetDirectoryName(crdtPath)!);
                _fileSystem.File.WriteAllBytes(crdtPath, snapshot.ExportFullSnapshot());
                // The legacy copy is written after the snapshot under the same write lock, so
                // readers holding the lock never see one updated without the other.
                _fileSystem.File.WriteAllBytes(legacyPath, _serializeLegacyDocument());
            }
        }

        /// <summary>
        /// Unlike SaveDocument, writes only the CRDT file; the legacy file is left as it is.
        /// </summary>
        private void WriteInitialCloudSnapshot()
        {
            using (_fileLockFactory.EnterWrite(Id))
            {
                var cloudPath = GetFilePath();
                _fileSystem.Directory.CreateDirectory(_fileSystem.Path.GetDirectoryName(cloudPath)!);
                _fileSystem.File.WriteAllBytes(cloudPath, Document.ExportFullSnapshot());
            }
        }
        private (TDocument, Guid) CreateNewDocument(string directory, string baseFileName, bool loadFromFile, Guid? fileId, IDocFactory<TDocument> docFactory, ulong peerId, out bool documentFileExists)
        {
            documentFileExists = false;
            // With a non-null fileId, matching can be narrowed to that id; with null, any file for
            // the base name may match.
            var matchingFile = FindMatchingCloudFile(directory, baseFileName, fileId);
            if (matchingFile is not null)
            {
                documentFileExists = true;
                var filePath = _fileSystem.Path.Combine(directory, matchingFile.Value.filePath);
                // When loadFromFile is false a matching file's id is still adopted, but the
                // document starts empty instead of reading its bytes.
                return (loadFromFile ? LoadFromFile(filePath, docFactory, peerId, matchingFile.Value.fileId) : docFactory.CreateInstance(peerId), matchingFile.Value.fileId);
            }
            _fileSystem.Directory.CreateDirectory(directory);
            // Prefers the supplied id, so an imported legacy document keeps its identity; only
            // otherwise is a new Guid generated.
            return (docFactory.CreateInstance(peerId), fileId ?? Guid.NewGuid());
        }

        private (string filePath, Guid fileId)? FindMatchingCloudFile(string directory, string baseFileName, Guid? fileId)
        {
            try
            {
                // Pattern example: base name "Plan" matches "Plan-*.proCloud" in this directory
                // only, not in subfolders.
                var filePaths = _fileSystem.Directory.GetFiles(directory, $"{baseFileName}-*.proCloud");
                return FileHelper.FindCrdtDocument(baseFileName, filePaths, fileId);
            }
            catch { }
            return null;
        }

        private TDocument LoadFromFile(string filePath, IDocFactory<TDocument> docFactory, ulong peerId, Guid fileId)
        {
            // Uses the id of the matching file, since _fileId is not yet assigned when this runs
            // from a constructor.
            using (_fileLockFactory.EnterRead(fileId))
            {
                return docFactory.CreateInstance(_fileSystem.File.ReadAllBytes(filePath), peerId);
            }
        }
        private void UpdateFileLocation(string newContainingDirectory, string? newBaseFileName = null)
        {
            _containingFolder = newContainingDirectory;
            // A null name keeps the current base name, so a move can leave the file name
            // unchanged.
            if (newBaseFileName is not null)
            {
                _baseFileName = newBaseFileName;
            }
        }

        public void AddToDocumentRegistry(string relativeDirectoryPath, DocumentType documentType)
        {
            var filePath = _fileSystem.Path.Combine(
                relativeDirectoryPath,
                GetCrdtFileName());
            _documentRegistry.Add(_fileId, Document, filePath, documentType, SaveDocument);
        }

        private string GetCrdtFileName() =>
            FileHelper.CreateCrdtFileName(_baseFileName, _fileId);

        private string GetLegacyFilePath() => _fileSystem.Path.Combine(_containingFolder, _baseFileName + _legacyExtension);
        private string GetFilePath() => _fileSystem.Path.Combine(_containingFolder, GetCrdtFileName());

        partial void OnDispose()
        {
            // Runs on Dispose, so every path that disposes the syncer also takes it out of the
            // registry.
            _documentRegistry.Unregister(_fileId);
        }
    }
}
