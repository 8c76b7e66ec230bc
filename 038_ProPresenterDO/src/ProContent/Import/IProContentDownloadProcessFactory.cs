/*
 * Declares how to create download processes and the data processors they are built with.
 */
using System;

namespace ProPresenter.DO.ProContent.Import
{
    public interface IProContentDownloadProcessFactory
    {
        /// <summary>
        /// ProContentDownloadProcessFactory implements this as CreateProcessor(null), so the
        /// process gets no import callback.
        /// </summary>
        IProContentDownloadProcess CreateProcess();

        IProContentDownloadProcess CreateProcess(IProContentDownloadDataProcessor processor);

        IProContentDownloadDataProcessor CreateProcessor(Action<ImportCallbackData> importCallback = null);
    }
}
