/*
 * Pairs one TDocument with two files in a folder: a synced file "{base}-{fileId:D}" with the
 * synced extension and a legacy file "{base}" with the legacy extension. Both paths are rebuilt
 * from the folder, _baseFileName and _fileId on every use. Renaming, saving and deleting therefore
 * follow the current name, and all three run under one lock. Saving writes a full snapshot and a
 * fresh legacy serialization together. OnDispose removes the document from the shared registry.
 */
using Pro.Common.Logging;
using Pro.Common.Contract;
using Pro.Common.FileSystem;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.Factory;
using System.IO.Abstractions;
using Pro.Common.Utility;

namespace Pro.Entity.Persistance;

[Disposable(nameof(Document), nameof(_documentChangeSubscription), nameof(_debouncer))]
public sealed partial class EntityDocumentSyncer<TDocument> : IEntityDocumentSyncer<TDocument> where TDocument : IDocument
{
    private readonly Guid _fileId;
    private readonly IFileSystem _fileSystem;
    private readonly ILogger _logger;
    private readonly IEntityDocumentRegistry _documentRegistry;
    /// <summary>
    /// Called on every save to produce the legacy file's bytes.
    /// </summary>
    private readonly Func<byte[]> _serializeLegacyDocument;
    private readonly IDebouncer<ICanExportSnapshot> _debouncer;

    private readonly string _containingFolder;
    /// <summary>
    /// The only field that changes after construction. RenameFile updates it, and both path helpers
    /// read it.
    /// </summary>
    private string _baseFileName;
    private readonly string _legacyExtension;

    private readonly IDisposable _documentChangeSubscription;
    /// <summary>
    /// Guards _baseFileName and the file I/O, so a save cannot interleave with a rename or delete
    /// and write to a stale path.
    /// </summary>
    private readonly Lock _lock = new();

    public TDocument Document { get; }

    #region Public Methods

    public void RenameFile(string newBaseFileName)
    {
        lock (_lock)
        {
            // Old paths must be captured before _baseFileName changes, because both helpers derive
            // the path from it.
            string oldLegacyFilePath = GetLegacyFilePath();
            string oldCrdtFilePath = GetFilePath();

            _baseFileName = newBaseFileName;

            // Each file moves only if it exists, so a document saved in just one format can still
            // be renamed.
            if (_fileSystem.File.Exists(oldLegacyFilePath))
            {
                _fileSystem.File.Move(oldLegacyFilePath, GetLegacyFilePath());
            }

            if (_fileSystem.File.Exists(oldCrdtFilePath))
            {
                _fileSystem.File.Move(oldCrdtFilePath, GetFilePath());
            }
        }
    }

    public void Delete()
    {
        Dispose(); // Disposes subscription and internal document

        // The files are removed after disposal, so nothing still attached to the document saves it
        // again during the delete.
        lock (_lock)
        {
            string crdtPath = GetFilePath();
            string legacyPath = GetLegacyFilePath();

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

    #endregion

    #region Private Methods
    
    private void SaveDocument(ICanExportSnapshot snapshot)
    {
        lock (_lock)
        {
            string filePath = GetFilePath();
            string legacyFilePath = GetLegacyFilePath();

            _logger.Debug("[{0}]Saving document to {1}", nameof(EntityDocumentSyncer<TDocument>), filePath);

            _fileSystem.File.WriteAllBytes(filePath, snapshot.ExportFullSnapshot());
            _fileSystem.File.WriteAllBytes(legacyFilePath, _serializeLegacyDocument());
        }
    }

    /// <summary>
    /// If a matching synced file is found, the returned id comes from that file, not from fileId,
    /// and the document is loaded from its bytes only when loadFromFile is true. Otherwise the
    /// directory is created and the id is fileId, or a new GUID when fileId is null.
    /// </summary>
    private (TDocument document, Guid documentID) CreateNewDocument(string directory, string baseFileName, bool loadFromFile, Guid? fileId, IDocFactory<TDocument> docFactory, out bool documentFileExists)
    {
        documentFileExists = false;
        var match = FindMatchingCloudFile(directory, baseFileName, fileId);
        if (match is { } matchValue)
        {
            documentFileExists = true;
            string crdtPath = _fileSystem.Path.Combine(directory, matchValue.filenameWithoutExtension);
            return (loadFromFile ? LoadFromFile(crdtPath, docFactory) : docFactory.CreateInstance(), matchValue.id);
        }
        _fileSystem.Directory.CreateDirectory(directory);
        var documentId = fileId ?? Guid.NewGuid();
        return (docFactory.CreateInstance(), documentId);
    }

    private (string filenameWithoutExtension, Guid id)? FindMatchingCloudFile(string directory, string baseFileName, Guid? fileId)
    {
        try
        {
            // Any exception while listing, such as a missing directory, is swallowed below and
            // returns null, which the caller treats as "no file yet".
            string[] files = _fileSystem.Directory.GetFiles(directory, $"{baseFileName}-*{Constants.SyncedDocumentExtension}");
            return FileHelper.FindCrdtDocument(baseFileName, files, fileId);
        }
        catch
        {
            // ignored
        }

        return null;
    }

    private TDocument LoadFromFile(string filePath, IDocFactory<TDocument> docFactory)
    {
        return docFactory.CreateInstance(_fileSystem.File.ReadAllBytes(filePath));
    }

    private string GetLegacyFilePath()
    {
        return _fileSystem.Path.Combine(_containingFolder, $"{_baseFileName}{_legacyExtension}");
    }

    private string GetFilePath()
    {
        // The "D" format produces the 36-character hyphenated GUID that CollectionStorageReader
        // strips back off.
        return _fileSystem.Path.Combine(_containingFolder, $"{_baseFileName}-{_fileId:D}{Constants.SyncedDocumentExtension}");
    }

    partial void OnDispose()
    {
        _documentRegistry.Unregister(_fileId);
    }
    #endregion
}
