using CoreApplication.Document;

using Google.Protobuf;

using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace Pro.CoreApplication.Document.CoreInteraction;
/// <summary>
/// Wraps the engine's callback-based cloud document calls as tasks; each call gets its own
/// completion source and receiver.
/// </summary>
public class CoreCloudDocumentService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer)
	: CoreDocumentService, ICoreCloudDocumentService
{
	private readonly nint _coreInstance = instancePointer;
	private readonly ISubscriptionDisposer _subscriptionDisposer = subscriptionDisposer;

	public Task<Load.Types.Result> LoadAsync(Load request)
	{
		// Continuations run asynchronously so awaiting code never runs inline on the native
		// callback thread.
		var completor = new TaskCompletionSource<Load.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		// The receiver completes the task from whichever native callback arrives; the parser turns
		// the reply bytes into the typed result.
		var callbackReceiver = new CallbackReceiver<Load.Types.Result>(completor, Load.Types.Result.Parser.ParseFrom);
		// The request is serialised to protobuf bytes before crossing into native code.
		Load(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<Patch.Types.Result> PatchAsync(Patch request)
	{
		var completor = new TaskCompletionSource<Patch.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Patch.Types.Result>(completor, Patch.Types.Result.Parser.ParseFrom);
		Patch(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<Add.Types.Result> AddAsync(Add request)
	{
		var completor = new TaskCompletionSource<Add.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Add.Types.Result>(completor, Add.Types.Result.Parser.ParseFrom);
		Add(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<Relocate.Types.Result> RelocateAsync(Relocate request)
	{
		var completor = new TaskCompletionSource<Relocate.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Relocate.Types.Result>(completor, Relocate.Types.Result.Parser.ParseFrom);
		Relocate(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	public Task<Remove.Types.Result> RemoveAsync(Remove request)
	{
		var completor = new TaskCompletionSource<Remove.Types.Result>(TaskCreationOptions.RunContinuationsAsynchronously);
		var callbackReceiver = new CallbackReceiver<Remove.Types.Result>(completor, Remove.Types.Result.Parser.ParseFrom);
		Remove(_coreInstance, request.ToByteArray(), callbackReceiver);
		return completor.Task;
	}

	/// <summary>
	/// Every subscription is registered with the disposer so it can be torn down with the service.
	/// </summary>
	public ICoreCloudDocumentSubscription Subscribe(ILogger logger)
	{
		var subscription = new CoreCloudDocumentSubscription(_coreInstance, logger);
		_subscriptionDisposer.RegisterSubscription(subscription);
		return subscription;
	}
}
