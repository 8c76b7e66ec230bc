/*
 * Enqueues a ChangeSeatRegistrationOperation on the registration client and turns the Status it
 * reports into a SeatChangeResult that callers can await. Run starts in the constructor, so the
 * request is queued as soon as this object exists. The mapping happens only after the inner
 * operation completes.
 */
using Pro.CoreApplication.Registration;
using ProPresenter.DO.Registration.Operations;
using Pro.SerializationInterop.RVProtoData.Registration;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ProPresenter.Registration.Operations.Registration;

public class ChangeSeatWithResultOperation : IAwaitableOperation<SeatChangeResult>
{
    private readonly Task<SeatChangeResult> _changeSeatTask;

    public ChangeSeatWithResultOperation(IRegistrationClient registrationClient,
        ChangeSeatRegistrationOperation changeSeatOperation)
    {
        _changeSeatTask = Run(registrationClient, changeSeatOperation);
    }

    private static async Task<SeatChangeResult> Run(IRegistrationClient registrationClient,
        ChangeSeatRegistrationOperation changeSeatOperation)
    {
        registrationClient.Add(changeSeatOperation);

        // Result is read only after this await. For example, a reported Status.Ok yields
        // Completed.
        await changeSeatOperation;

        // MachineAlreadyRegistered maps to NoSeats. Any other non-Ok status, or a null
        // Result, maps to Failed.
        return changeSeatOperation.Result switch
        {
            Status.Ok => SeatChangeResult.Completed,
            Status.MachineAlreadyRegistered => SeatChangeResult.NoSeats,
            _ => SeatChangeResult.Failed
        };
    }

    public TaskAwaiter<SeatChangeResult> GetAwaiter() => _changeSeatTask.GetAwaiter();
}
