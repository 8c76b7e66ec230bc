/*
 * Tracks presentation files kept in sync, pairing each presentation model with its parsed load
 * data. A file is added by name, while updates, deletions, renames and lookups go through the
 * model. Queued writes are pushed out by CommitAllInWriteQueue.
 */
using System;

using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Librarian;

public interface ISyncedPresentationFileData : IDisposable
{
    void AddSyncedFile(string name, IPresentationLoadData data, IPresentation model);

    string GenerateFullPath(string name);

    void UpdateSyncedFile(IPresentationLoadData data, IPresentation model);

    void DeleteSyncedFile(IPresentation model);

    void RenameSyncedFile(IPresentation model, string newFilename);

    bool TryGetParsedData(IPresentation model, out IPresentationLoadData data);

    void CommitAllInWriteQueue();
}
