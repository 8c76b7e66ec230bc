/*
 * Bridges a native callback to a task: a byte payload is parsed with the supplied parser into the
 * awaited result, and either error callback faults the task with a DocumentApplicationException.
 */
using System.Threading.Tasks;
using CoreApplication;
using Pro.CoreApplication.Document;

namespace Pro.CoreApplication.CoreInteraction;

sealed class CallbackReceiver<TProtoResult>(TaskCompletionSource<TProtoResult> completor, Func<byte[], TProtoResult> parser) : IManagedNativeCallbackReceiver
{
	private readonly TaskCompletionSource<TProtoResult> _completor = completor;
	private readonly Func<byte[], TProtoResult> _parser = parser;

	public void NativeCallback(nint instancePointer)
		=> _completor.SetException(new DocumentApplicationException(instancePointer));

	public void NativeCallback(byte[] protoData)
	{
		// A parser exception faults the task instead of propagating to the caller of
		// NativeCallback.
		try
		{
			var result = _parser(protoData);
			_completor.SetResult(result);
		}
		catch (Exception ex)
		{
			_completor.SetException(ex);
		}
	}

	public void NativeErrorCallback()
		=> _completor.SetException(new DocumentApplicationException());
}
