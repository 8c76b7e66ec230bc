/*
 * Exposes download progress as an observable stream of doubles.
 */
using System;

namespace ProPresenter.DO.Registration.Operations
{
	public interface IDownloadOperation
	{
		IObservable<double> WhenDownloadProgressChanged { get; }
	}
}
