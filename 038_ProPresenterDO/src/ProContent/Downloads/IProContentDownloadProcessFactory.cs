/*
 * Creates download processes, optionally with a callback that receives
 * IDownloadObserverCallbackData; the callback defaults to null.
 */
using System;

using ProPresenter.DO.Downloads;

namespace ProPresenter.DO.ProContent.Downloads
{
	public interface IProContentDownloadProcessFactory
	{
		public IProContentDownloadProcess Create(Action<IDownloadObserverCallbackData> importCallback = null);
	}
}
