/*
 * Wraps an already-built change-seat registration operation so a caller can await it as a plain
 * operation. The constructor starts Run at once, and Run is synchronous until its first await, so
 * the inner operation is added to the registration client during construction. Awaiting this
 * object awaits that same task.
 */
using ProPresenter.DO.Registration.Operations;
using Pro.CoreApplication.Registration;
using System;
using System.Threading.Tasks;

namespace ProPresenter.Registration.Operations.Registration;

public class ChangeSeatOperation : IAwaitableOperation
{
    private readonly Task _changeSeatTask;

    public ChangeSeatOperation(IRegistrationClient registrationClient,
        IAwaitableRegistrationOperation actuallyChangeSeatOperation)
    {
        _changeSeatTask = Run(registrationClient, actuallyChangeSeatOperation);
    }

    private static async Task Run(IRegistrationClient registrationClient,
        IAwaitableRegistrationOperation actuallyChangeSeatOperation)
    {
        registrationClient.Add(actuallyChangeSeatOperation);
        await (IAwaitableOperation)actuallyChangeSeatOperation;
    }

    public System.Runtime.CompilerServices.TaskAwaiter GetAwaiter() => _changeSeatTask.GetAwaiter();
}
