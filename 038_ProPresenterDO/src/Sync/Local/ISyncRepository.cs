/*
 * Generic store for sync data with read, write, modify and delete. The three changing operations
 * report progress as a double through a callback, and GetAll lists the items for a file access
 * mode.
 */
using System.IO;
using System.Collections.Generic;

namespace ProPresenter.DO.Sync.Local;

public interface ISyncRepository<T> where T : ISyncData
{
    T Read(T data);

    void Write(T data, Action<double> progress);

    void Modify(T data, Action<double> progress);

    void Delete(T data, Action<double> progress);

    IReadOnlyCollection<ISyncData> GetAll(FileAccess fileAccess);
}
