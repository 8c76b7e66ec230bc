/*
 * Turns the engine's callback-style content-provider calls into tasks. Each call creates a
 * completion source, hands it to a receiver along with the matching protobuf parser, and returns
 * the source's task. Login, authorization code, logout and login state finish on a single answer.
 * The folder, item-list, thumbnail, URL and import calls go through Start, which gets an operation
 * id from the engine and ties cancellation to it. A predicate for each call decides which answer
 * ends the task, and answers that don't end it can be forwarded to an optional progress reporter.
 */
using ContentProvider;
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;

namespace Pro.CoreApplication.ContentProvider.CoreInteraction;

/// <summary>
/// Wraps the engine's callback-based content-provider calls as tasks. The streamed calls may answer
/// with partial results or progress before their final result, and are cancelled by operation id.
/// </summary>
public class CoreContentProviderService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer)
	: global::CoreApplication.ContentProvider.CoreContentProviderService, ICoreContentProviderService
{
	/// <summary>
	/// Handle passed as the first argument of every engine call and to each new subscription.
	/// </summary>
	private readonly nint _coreInstance = instancePointer;
	/// <summary>
	/// Takes every subscription created by Subscribe.
	/// </summary>
	private readonly ISubscriptionDisposer _subscriptionDisposer = subscriptionDisposer;

	public Task<Login.Types.Result> LoginAsync()
	{
		// Continuations run asynchronously, so code that awaits the task does not run inline
		// inside the engine's callback when the receiver settles it.
		var completor = new TaskCompletionSource<Login.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		CoreLogin(_coreInstance, new CallbackReceiver<Login.Types.Result>(completor, Login.Types.Result.Parser.ParseFrom));
		return completor.Task;
	}

	public Task<AuthorizationCode.Types.Result> AuthorizationCodeAsync(AuthorizationCode request)
	{
		var completor = new TaskCompletionSource<AuthorizationCode.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		// The request is serialized to protobuf bytes before the call, and the answer bytes are
		// parsed with the result type's parser.
		CoreAuthorizationCode(_coreInstance, request.ToByteArray(), new CallbackReceiver<AuthorizationCode.Types.Result>(completor, AuthorizationCode.Types.Result.Parser.ParseFrom));
		return completor.Task;
	}

	public Task<Logout.Types.Result> LogoutAsync()
	{
		var completor = new TaskCompletionSource<Logout.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		CoreLogout(_coreInstance, new CallbackReceiver<Logout.Types.Result>(completor, Logout.Types.Result.Parser.ParseFrom));
		return completor.Task;
	}

	public Task<GetLoginState.Types.Result> GetLoginStateAsync()
	{
		var completor = new TaskCompletionSource<GetLoginState.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		CoreGetLoginState(_coreInstance, new CallbackReceiver<GetLoginState.Types.Result>(completor, GetLoginState.Types.Result.Parser.ParseFrom));
		return completor.Task;
	}

	/// <summary>
	/// The predicate accepts any parsed result, so the first answer ends the task.
	/// </summary>
	public Task<GetFolderTree.Types.Result> GetFolderTreeAsync(GetFolderTree request, CancellationToken cancellationToken = default)
		=> Start(StreamedCall.FolderTree, request, GetFolderTree.Types.Result.Parser.ParseFrom, static _ => true, cancellationToken);

	public Task<GetItemList.Types.Result> GetItemListAsync(GetItemList request, IProgress<GetItemList.Types.Result.Types.Partial>? progress = null, CancellationToken cancellationToken = default)
		=> Start(StreamedCall.ItemList, request, GetItemList.Types.Result.Parser.ParseFrom, result =>
		{
			// Any case other than Partial ends the task. Partial answers are only reported and
			// leave the task pending, and with no reporter they are dropped.
			if (result.ResultCase != GetItemList.Types.Result.ResultOneofCase.Partial)
				return true;
			progress?.Report(result.Partial);
			return false;
		}, cancellationToken);

	public Task<GetMediaThumbnail.Types.Result> GetMediaThumbnailAsync(GetMediaThumbnail request, CancellationToken cancellationToken = default)
		=> Start(StreamedCall.MediaThumbnail, request, GetMediaThumbnail.Types.Result.Parser.ParseFrom, static _ => true, cancellationToken);

	public Task<ResolveUrl.Types.Result> ResolveUrlAsync(ResolveUrl request, CancellationToken cancellationToken = default)
		=> Start(StreamedCall.ResolveUrl, request, ResolveUrl.Types.Result.Parser.ParseFrom, static _ => true, cancellationToken);

	public Task<ImportPresentation.Types.Result> ImportPresentationAsync(ImportPresentation request, IProgress<ImportPresentation.Types.Result.Types.Progress>? progress = null, CancellationToken cancellationToken = default)
		=> Start(StreamedCall.ImportPresentation, request, ImportPresentation.Types.Result.Parser.ParseFrom, result =>
		{
			// Same split as the item list: Progress answers go to the reporter and keep the task
			// pending, and any other case finishes it.
			if (result.ResultCase != ImportPresentation.Types.Result.ResultOneofCase.Progress)
				return true;
			progress?.Report(result.Progress);
			return false;
		}, cancellationToken);

	/// <summary>
	/// Only asks the engine to cancel; the pending task of that operation is not completed here.
	/// </summary>
	public Task CancelOperationAsync(ulong operationId)
	{
		CoreCancel(_coreInstance, operationId);
		return Task.CompletedTask;
	}

	public ICoreContentProviderSubscription Subscribe(ILogger logger)
	{
		// Each call makes a new subscription on the same engine instance and registers it with the
		// disposer before returning it.
		var subscription = new CoreContentProviderSubscription(_coreInstance, logger);
		_subscriptionDisposer.RegisterSubscription(subscription);
		return subscription;
	}

	/// <summary>
	/// A cancelled token cancels the operation in the core and the returned task at once.
	/// </summary>
	private Task<TResult> Start<TResult>(StreamedCall call, IMessage request, Func<byte[], TResult> parser, Func<TResult, bool> isFinal, CancellationToken cancellationToken)
	{
		var completor = new TaskCompletionSource<TResult>(TaskCreationOptions.RunContinuationsAsynchronously);
		// The operation id must exist before the token is registered, because the cancel callback
		// passes it to CoreCancel.
		var operationId = CoreStart(_coreInstance, (int)call, request.ToByteArray(), new StreamedReceiver<TResult>(completor, parser, isFinal));
		// If the token is already cancelled, Register runs this callback at once: the operation is
		// cancelled right after it starts and the task is returned already cancelled.
		// TrySetCanceled does nothing if a result arrived first.
		var registration = cancellationToken.Register(() =>
		{
			CoreCancel(_coreInstance, operationId);
			completor.TrySetCanceled(cancellationToken);
		});
		// Disposes the registration once the task ends in any state, so a long-lived token no
		// longer holds the completion source.
		completor.Task.ContinueWith(_ => registration.Dispose(), TaskScheduler.Default);
		return completor.Task;
	}

	/// <summary>
	/// Receives every answer of one streamed operation. All settle calls use TrySet, so answers
	/// that arrive after the task has finished or been cancelled are ignored.
	/// </summary>
	private sealed class StreamedReceiver<TResult>(TaskCompletionSource<TResult> completor, Func<byte[], TResult> parser, Func<TResult, bool> isFinal) : global::CoreApplication.IManagedNativeCallbackReceiver
	{
		/// <summary>
		/// Called with a pointer instead of bytes; the task faults with the exception built from
		/// that pointer.
		/// </summary>
		public void NativeCallback(nint instancePointer) => completor.TrySetException(ApplicationException.ForInvalidProto(instancePointer));

		public void NativeCallback(byte[] protoData)
		{
			try
			{
				// Exceptions thrown by the parser, the predicate or the progress reporter it calls
				// all fault the task through the catch below.
				var result = parser(protoData);
				if (isFinal(result))
					completor.TrySetResult(result);
			}
			catch (Exception ex)
			{
				completor.TrySetException(ex);
			}
		}

		/// <summary>
		/// The error callback carries no details, so the task faults with a bare
		/// ApplicationException.
		/// </summary>
		public void NativeErrorCallback() => completor.TrySetException(new ApplicationException());
	}
}
