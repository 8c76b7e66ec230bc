/*
 * A disposable upload job that reports progress and completion as observables. StartUploading
 * takes a cancellation token, while Upload returns the completion result directly.
 */
using System;
using System.Threading;

namespace Pro.Reporting.UserFeedback.AttachmentUpload
{
	public interface IAttachmentUploadJob : IDisposable
	{
		IObservable<UploadProgress> WhenUploadProgressChanged { get; }
		
		IObservable<UploadCompletionResult> WhenUploadFinished { get; }
		
		void StartUploading(CancellationToken cancellation = default);
		
		UploadCompletionResult Upload();
	}
}
