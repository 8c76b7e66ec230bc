/*
 * Turns the engine's callback-style ProDisplay calls into tasks. Each request is serialized to
 * protobuf bytes and sent with a receiver that holds a new completion source and the result
 * parser, and the source's task is returned. Cancelling an export and subscribing to engine events
 * are plain synchronous calls, and each subscription is registered with the disposer given at
 * construction.
 */
using Google.Protobuf;
using Pro.Common.Logging;
using Pro.CoreApplication.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call;
using Proto = Pro.SerializationInterop.RVProtoData.Service.ProDisplay.Call;

namespace Pro.CoreApplication.ProDisplay.CoreInteraction;

/// <summary>
/// Wraps the engine's callback-based ProDisplay calls as tasks; each call gets its own completion
/// source and receiver.
/// </summary>
public class CoreProDisplayService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer)
	: global::CoreApplication.ProDisplay.CoreProDisplayService, ICoreProDisplayService
{
	private readonly nint _coreInstance = instancePointer;
	private readonly ISubscriptionDisposer _subscriptionDisposer = subscriptionDisposer;

	public Task<GetExportOptions.Types.Result> GetExportOptionsAsync()
	{
		var completor = new TaskCompletionSource<GetExportOptions.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		// The options call takes no input, so an empty request message is serialized and sent.
		GetExportOptions(_coreInstance, new Proto.GetExportOptions().ToByteArray(), new CallbackReceiver<GetExportOptions.Types.Result>(completor, Proto.GetExportOptions.Types.Result.Parser.ParseFrom));
		return completor.Task;
	}

	public Task<Export.Types.Result> ExportAsync(Export request)
	{
		var completor = new TaskCompletionSource<Export.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		Export(_coreInstance, request.ToByteArray(), new CallbackReceiver<Export.Types.Result>(completor, Proto.Export.Types.Result.Parser.ParseFrom));
		return completor.Task;
	}

	/// <summary>
	/// Returns the engine's answer directly; no task is completed here, so a pending ExportAsync
	/// task still waits for its receiver.
	/// </summary>
	public bool CancelExport() => CancelExport(_coreInstance);

	public ICoreProDisplaySubscription Subscribe(ILogger logger)
	{
		var subscription = new CoreProDisplaySubscription(_coreInstance, logger);
		_subscriptionDisposer.RegisterSubscription(subscription);
		return subscription;
	}
}
