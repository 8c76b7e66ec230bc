/*
 * Lets callers await a registration operation until a response marks it complete. Await goes
 * through GetAwaiter to the task of a private completion source. HandleResponse passes each
 * callback to the subclass's InternalHandleResponse and completes that task when the result has
 * OperationCompleted set.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Operations;

namespace ProPresenter.Registration.Operations;

public abstract partial class AwaitableRegistrationOperation : IAwaitableRegistrationOperation
{
    public TaskAwaiter GetAwaiter()
    {
        return GetWaitTask().GetAwaiter();
    }

    public abstract Request Start();

    public RegistrationOperationHandleResponse HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        var response = InternalHandleResponse(responseCallback, requestSender);
        if (response.OperationCompleted) {
            // Only this line completes the awaited task, so responses not marked completed leave
            // awaiters waiting.
            _operationCompletion.SetResult(default);
        }
        return response;
    }

    protected abstract RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender);

    private Task GetWaitTask() => _operationCompletion.Task;

    private readonly TaskCompletionSource<EmptyStruct> _operationCompletion = new();

}
