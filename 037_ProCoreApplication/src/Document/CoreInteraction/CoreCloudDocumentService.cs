/*
 * Exposes the cloud document operations of a core instance as tasks. Each async method serializes
 * its protobuf request to bytes and creates a fresh TaskCompletionSource. It pairs that source
 * with a CallbackReceiver that parses the matching result type, then passes both, with the stored
 * instance pointer, to the same-named call. The returned task completes when the receiver is
 * called back. Subscribe instead creates a long-lived CoreCloudDocumentSubscription on the same
 * instance and registers it with the subscription disposer.
 */
using CoreApplication.Document;

using Google.Protobuf;

using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;
using Proto = Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace Pro.CoreApplication.Document.CoreInteraction;
/// <summary>
/// instancePointer identifies the core instance that every request and subscription is sent to; the
/// class keeps no per-call state.
/// </summary>
public class CoreCloudDocumentService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer)
	: CoreDocumentService, ICoreCloudDocumentService
{
	/// <summary>
	/// Shared by all requests; each call builds its own completion source and receiver, so
	/// concurrent calls never share result state.
	/// </summary>
	private readonly nint _coreInstance = instancePointer;
	private readonly ISubscriptionDisposer _subscriptionDisposer = subscriptionDisposer;

	public Task<Load.Types.Result> LoadAsync(Load request)
	{
		// RunContinuationsAsynchronously keeps awaiting code from running inline on whichever
		// thread calls SetResult or SetException from the callback, so callers' continuations do
		// not block that callback.
		var completor = new TaskCompletionSource<Load.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		// The parser passed here fixes the result type: the receiver feeds the reply bytes to
		// Load.Types.Result's ParseFrom, and a parse failure faults the returned task.
		var callbackReceiver = new CallbackReceiver<Load.Types.Result>(completor, Proto.Load.Types.Result.Parser.ParseFrom);
		// The task is returned without awaiting; it stays pending until the receiver gets a
		// callback, and if no callback ever comes it never completes.
		Load(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<Patch.Types.Result> PatchAsync(Patch request)
	{
		var completor = new TaskCompletionSource<Patch.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Patch.Types.Result>(completor, Proto.Patch.Types.Result.Parser.ParseFrom);
		Patch(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	/// <summary>
	/// Follows the LoadAsync pattern: serialize the Add request, parse the reply with the Add
	/// result parser, and return the pending task.
	/// </summary>
	public Task<Add.Types.Result> AddAsync(Add request)
	{
		var completor = new TaskCompletionSource<Add.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Add.Types.Result>(completor, Proto.Add.Types.Result.Parser.ParseFrom);
		Add(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<Relocate.Types.Result> RelocateAsync(Relocate request)
	{
		var completor = new TaskCompletionSource<Relocate.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Relocate.Types.Result>(completor, Proto.Relocate.Types.Result.Parser.ParseFrom);
		Relocate(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	/// <summary>
	/// Failures reported through the error callbacks surface as a DocumentApplicationException when
	/// the returned task is awaited.
	/// </summary>
	public Task<Remove.Types.Result> RemoveAsync(Remove request)
	{
		var completor = new TaskCompletionSource<Remove.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Remove.Types.Result>(completor, Proto.Remove.Types.Result.Parser.ParseFrom);
		Remove(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<InitializeDeviceLocal.Types.Result> InitializeDeviceLocalAsync(InitializeDeviceLocal request)
	{
		var completor = new TaskCompletionSource<InitializeDeviceLocal.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<InitializeDeviceLocal.Types.Result>(completor, Proto.InitializeDeviceLocal.Types.Result.Parser.ParseFrom);
		InitializeDeviceLocal(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	/// <summary>
	/// ToByteArray serializes the request into a new array before the call, so later changes to the
	/// request object do not alter what was sent.
	/// </summary>
	public Task<ReadWorkspace.Types.Result> ReadWorkspaceAsync(ReadWorkspace request)
	{
		var completor = new TaskCompletionSource<ReadWorkspace.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<ReadWorkspace.Types.Result>(completor, Proto.ReadWorkspace.Types.Result.Parser.ParseFrom);
		ReadWorkspace(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<RequestIndex.Types.Result> RequestIndexAsync(RequestIndex request)
	{
		var completor = new TaskCompletionSource<RequestIndex.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<RequestIndex.Types.Result>(completor, Proto.RequestIndex.Types.Result.Parser.ParseFrom);
		RequestIndex(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<ReadSnapshot.Types.Result> ReadSnapshotAsync(ReadSnapshot request)
	{
		var completor = new TaskCompletionSource<ReadSnapshot.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<ReadSnapshot.Types.Result>(completor, Proto.ReadSnapshot.Types.Result.Parser.ParseFrom);
		ReadSnapshot(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<ConvertLegacyIntrinsic.Types.Result> ConvertLegacyIntrinsicAsync(ConvertLegacyIntrinsic request)
	{
		var completor = new TaskCompletionSource<ConvertLegacyIntrinsic.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<ConvertLegacyIntrinsic.Types.Result>(completor, Proto.ConvertLegacyIntrinsic.Types.Result.Parser.ParseFrom);
		ConvertLegacyIntrinsic(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<SearchPresentations.Types.Result> SearchPresentationsAsync(SearchPresentations request)
	{
		var completor = new TaskCompletionSource<SearchPresentations.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<SearchPresentations.Types.Result>(completor, Proto.SearchPresentations.Types.Result.Parser.ParseFrom);
		SearchPresentations(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	/// <summary>
	/// Sends a MatchPresentations request but builds the receiver with the SearchPresentations
	/// result parser, so the reply is read and returned as SearchPresentations.Types.Result.
	/// </summary>
	public Task<SearchPresentations.Types.Result> MatchPresentationsAsync(MatchPresentations request)
	{
		var completor = new TaskCompletionSource<SearchPresentations.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<SearchPresentations.Types.Result>(completor, Proto.SearchPresentations.Types.Result.Parser.ParseFrom);
		MatchPresentations(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<AvailablePath.Types.Result> AvailablePathAsync(AvailablePath request)
	{
		var completor = new TaskCompletionSource<AvailablePath.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<AvailablePath.Types.Result>(completor, Proto.AvailablePath.Types.Result.Parser.ParseFrom);
		AvailablePath(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<UnlistItem.Types.Result> UnlistItemAsync(UnlistItem request)
	{
		var completor = new TaskCompletionSource<UnlistItem.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<UnlistItem.Types.Result>(completor, Proto.UnlistItem.Types.Result.Parser.ParseFrom);
		UnlistItem(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<DeleteLibraries.Types.Result> DeleteLibrariesAsync(DeleteLibraries request)
	{
		var completor = new TaskCompletionSource<DeleteLibraries.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<DeleteLibraries.Types.Result>(completor, Proto.DeleteLibraries.Types.Result.Parser.ParseFrom);
		DeleteLibraries(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	/// <summary>
	/// Each call makes a new subscription on the same core instance and registers it with the
	/// disposer before returning it, so the caller and the disposer hold the same object.
	/// </summary>
	public ICoreCloudDocumentSubscription Subscribe(ILogger logger)
	{
		var subscription = new CoreCloudDocumentSubscription(_coreInstance, logger);
		_subscriptionDisposer.RegisterSubscription(subscription);
		return subscription;
	}
}
