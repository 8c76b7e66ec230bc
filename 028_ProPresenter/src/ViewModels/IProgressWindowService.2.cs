/*
 * Each Show call returns an IDisposable; the progress variants also hand back an IProgress of
 * ProgressUpdate through out, and the cancellable one takes an onCancel callback.
 */
using System;

namespace ProPresenter.ViewModels
{
	public interface IProgressWindowService
	{
		IDisposable ShowSpinner(string message);

        IDisposable ShowProgress(string message, out IProgress<ProgressUpdate> progress);
        IDisposable ShowCancellableProgress(string message, out IProgress<ProgressUpdate> progress, Action onCancel);
    }
}
