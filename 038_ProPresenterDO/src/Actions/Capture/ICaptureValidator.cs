/*
 * Judges an ICapture's validity, raises an invalidation event, and is disposable.
 */
using System;

namespace ProPresenter.DO.Actions.Capture
{
	public interface ICaptureValidator : IDisposable
	{
		event Action IsValidInvalidated;
		bool GetIsValid(ICapture capture);
	}
}
