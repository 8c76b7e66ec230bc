/*
 * Answers capture-action requests from the core. Handle runs on the UI dispatcher, switches on
 * which request kind is set, asks ICapturePrompt for the user's input and builds a SendData reply
 * that carries the request's MessageId. A prompt request yields either a StartResi with the event
 * name and description, or a cancel. A stop confirmation yields the user's yes/no. An error clears
 * the last crash-recovery capture record and shows the error, and sends no reply.
 */
using Pro.Common.Dispatcher;
using ProPresenter.DO.Resi;
using ProPresenter.ViewModels.Capture;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProSerialization = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.SendData;

public class CaptureActionSendDataResponseHandler : ISendDataResponseHandler
{
    // Dependencies
    private readonly IProCoreInstance _proCoreInstance;
    private readonly ICapturePrompt _capturePrompt;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly ICrashRecovery _crashRecovery;

    public CaptureActionSendDataResponseHandler(IProCoreInstance proCoreInstance, ICapturePrompt capturePrompt,
        IUiDispatcher uiDispatcher, ICrashRecovery crashRecovery)
    {
        _proCoreInstance = proCoreInstance;
        _capturePrompt = capturePrompt;
        _uiDispatcher = uiDispatcher;
        _crashRecovery = crashRecovery;
    }

    /// <summary>
    /// Claims only responses whose oneof case is CaptureActionRequest; any other case returns
    /// false.
    /// </summary>
    public bool CanHandle(ProSerialization.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == ProSerialization.SendDataResponse.MessageTypeOneofCase.CaptureActionRequest;
    }

    public async Task Handle(ProSerialization.SendDataResponse sendDataResponse)
    {
        // The prompt calls below run inside the UI dispatcher, and awaiting it makes Handle finish
        // only after the reply, if any, has been sent.
        await _uiDispatcher.InvokeAsync(() =>
        {
            if (sendDataResponse.CaptureActionRequest != null)
            {
                // Stays null for the Error case and for any request kind not listed, so those
                // paths send nothing back.
                ProSerialization.SendData? response = null;
                switch (sendDataResponse.CaptureActionRequest.RequestTypeCase)
                {
                    case ProSerialization.CaptureActionRequest.RequestTypeOneofCase.ShowPrompt:
                        {
                            ResiDetails? details = _capturePrompt.GetResiEventDetails();
                            // Starts the stream only when details exist and StartStream is true;
                            // null details or a false flag both lead to the cancel reply.
                            if (details?.StartStream == true)
                            {
                                response = new ProSerialization.SendData
                                {
                                    MessageId = sendDataResponse.MessageId,
                                    CaptureActionResponse = new ProSerialization.CaptureActionResponse
                                    {
                                        StartResi = new ProSerialization.CaptureActionResponse.Types.StartResi
                                        {
                                            EventName = details.Name,
                                            EventDescription = details.Description
                                        }
                                    }
                                };
                            }
                            else
                            {
                                response = new ProSerialization.SendData
                                {
                                    MessageId = sendDataResponse.MessageId,
                                    CaptureActionResponse = new ProSerialization.CaptureActionResponse
                                    {
                                        CancelCaptureAction = new ProSerialization.CaptureActionResponse.Types.CancelCaptureAction()
                                    }
                                };
                            }
                            break;
                        }
                    case ProSerialization.CaptureActionRequest.RequestTypeOneofCase.StopCaptureConfirmation:
                        {
                            // The user's answer is relayed unchanged in StopCapture_, with true
                            // meaning stop.
                            bool stopCapture = _capturePrompt.ConfirmStopCapture();
                            response = new ProSerialization.SendData
                            {
                                MessageId = sendDataResponse.MessageId,
                                CaptureActionResponse = new ProSerialization.CaptureActionResponse
                                {
                                    StopCapture = new ProSerialization.CaptureActionResponse.Types.StopCapture
                                    {
                                        StopCapture_ = stopCapture
                                    }
                                }
                            };
                            break;
                        }
                    case ProSerialization.CaptureActionRequest.RequestTypeOneofCase.Error:
                        {
                            // The last capture record is removed from crash recovery on every
                            // error, whatever action failed.
                            _crashRecovery.RemoveLastCaptureInfo();
                            ProSerialization.CaptureActionRequest.Types.Error error = sendDataResponse.CaptureActionRequest.Error;
                            string? presetName = null;

                            // Only a failed start action is searched for a preset identification;
                            // for other actions, or a start without one, presetName stays null and
                            // the error is shown without a preset name.
                            if (error.CaptureAction.Start != null)
                            {
                                presetName = error.CaptureAction.Start.PresetIdentification?.ParameterName;
                            }

                            _capturePrompt.ShowStartCaptureActionError(error.ErrorCode, presetName);
                            break;
                        }
                }

                if (response != null)
                {
                    // The message id that SendData returns through its out parameter is discarded.
                    _proCoreInstance.SendData(response, out _);
                }
            }
        });
    }
}
