/*
 * Creates ProContent download processes, optionally with a callback that receives download
 * observer data.
 */
using ProPresenter.DO.Downloads;

using System;

namespace ProPresenter.DO.ProContent.Downloads;

public interface IProContentDownloadProcessFactory
{
    IProContentDownloadProcess Create(Action<IDownloadObserverCallbackData>? importCallback = null);
}
