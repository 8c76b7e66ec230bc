/*
 * Passes timer state updates from send-data responses to the core manager. CanHandle accepts only
 * TimerState responses, and Handle forwards the TimerState payload to HandleTimerStateUpdate.
 */
using System.Threading.Tasks;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.Controller;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData;

public class TimerSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly ICoreManager _coreManager;
    public TimerSendDataResponseHandler(ICoreManager coreManager)
    {
        _coreManager = coreManager;
    }

    public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == SendDataResponse.MessageTypeOneofCase.TimerState;
    }

    public async Task Handle(SendDataResponse sendDataResponse)
    {
        // A response with a null TimerState is ignored, so the core manager never receives null.
        if (sendDataResponse.TimerState == null)
        {
            return;
        }

        _coreManager.HandleTimerStateUpdate(sendDataResponse.TimerState);
        // No asynchronous work is done; the await only satisfies the async signature.
        await Task.CompletedTask;
    }
}
