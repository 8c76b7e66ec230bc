/*
 * Ties the generic synced-file machinery to presentation files: each file found in the target
 * directory is wrapped in a PresentationLoadData that uses the shared metadata cache, and writes
 * go through the load data and report their result as a sync message. The constructor adapts the
 * caller's presentation-specific delegates to the base class's delegate shapes and then parses
 * every file. The explicit interface members only pass through to the inherited protected
 * operations.
 */
using System.IO.Abstractions;
using Pro.Common.ErrorReporting;
using Pro.Common.FileSystem;
using Pro.Common.MessageService;
using Pro.Serialization.DataManagement;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Sync;

namespace ProPresenter.DO.Librarian;

public class SyncedPresentationFileData : SyncedFileData<SyncedPresentationFileData, IPresentationLoadData, IPresentation>, ISyncedPresentationFileData
{
    /*************************
     * Private fields
     *************************/

    private readonly IPresentationMetadataCache _metadataCache;
    private readonly IMessageService _messageService;

    /*************************
     * Constructor
     *************************/

    public SyncedPresentationFileData(IErrorReporter errorReporter, IPresentationMetadataCache metadataCache, IMessageService messageService,
                                      string targetExtension, string targetDirectory, SyncedFileDeserializeDelegate<IPresentationLoadData, IPresentation> deserializeFile, SyncedFileLoadedDelegate<IPresentation> fileLoaded,
                                      SyncedFileDeletedDelegate<IPresentation> fileDeleted, SyncedFileRenamedDelegate<IPresentation> fileRenamed,
                                      SyncedFileUpdatedDelegate<IPresentationLoadData, IPresentation> fileUpdated,
                                      SyncedFileValidateParseDelegate<IPresentationLoadData>? validateParse = null, SyncedFilePrefixFileDelegate? prefixFile = null)
        : base(errorReporter, targetExtension, targetDirectory, (_, k, t) => deserializeFile(k, t), (_, t) => fileLoaded(t),
               (_, f, t) => fileDeleted(f, t), (_, o, n, t) => fileRenamed(o, n, t), (_, f, k, t) => fileUpdated(f, k, t),
               (_, f, k) => validateParse?.Invoke(f, k) ?? true, prefixFile)
    {
        _metadataCache = metadataCache;
        _messageService = messageService;

        // Parsing must come after the fields are set, because OnTryParseFile passes _metadataCache
        // into each PresentationLoadData it builds.
        ParseAllFiles();
    }

    /*************************
     * SyncedFileData implementation
     *************************/

    protected override bool OnTryParseFile(string filename, string fullPath, out IPresentationLoadData data)
    {
        data = new PresentationLoadData(_metadataCache, fullPath);
        return true;
    }

    protected override bool OnWriteFile(string filename, string fullPath, IPresentationLoadData data)
    {
        // The write status is published whether or not it succeeded, and it is then converted
        // explicitly to bool to tell the base whether the write took.
        FileIOResult status = data.WriteProtoData(fullPath);
        _messageService.PublishMessage(new SyncMessage(status));

        return (bool)status;
    }

    /*************************
     * ISyncedPresentationFileData implementation
     *************************/

    string ISyncedPresentationFileData.GenerateFullPath(string name) => GenerateFullPath(name);

    bool ISyncedPresentationFileData.TryGetParsedData(IPresentation model, out IPresentationLoadData data) => TryGetParsedData(model, out data);

    void ISyncedPresentationFileData.CommitAllInWriteQueue() => CommitAllInWriteQueue();
}
