/*
 * Answers capture-action requests that arrive in a send-data response, doing all of the work on
 * the UI thread through the dispatcher. A start request asks the capture prompt for event details.
 * It replies either with the event name and description or with a cancel. A stop request asks the
 * user to confirm and replies with their choice. An error request clears the last saved capture
 * info and shows an error prompt without sending any reply. Each reply echoes the incoming
 * MessageId and goes back through the core instance.
 */
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Dispatcher;
using ProPresenter.DO.Resi;
using ProPresenter.ViewModels.Capture;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;
using ProError = Pro.SerializationInterop.RVProtoData.CaptureActionRequest.Types.Error;
using ProResponse = Pro.SerializationInterop.RVProtoData.CaptureActionRequest;

namespace ProPresenter.SendData;

[ExcludeFromCodeCoverage]
public class CaptureActionSendDataResponseHandler : ISendDataResponseHandler
{
    private readonly IProCoreInstance _proCoreInstance;
    private readonly ICapturePrompt _capturePrompt;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly ICrashRecovery _crashRecovery;

    public CaptureActionSendDataResponseHandler(IProCoreInstance proCoreInstance,
                                                ICapturePrompt capturePrompt,
                                                IUiDispatcher uiDispatcher,
                                                ICrashRecovery crashRecovery)
    {
        _proCoreInstance = proCoreInstance;
        _capturePrompt = capturePrompt;
        _uiDispatcher = uiDispatcher;
        _crashRecovery = crashRecovery;
    }

    /// <summary>
    /// Returns true only for the CaptureActionRequest case; any other oneof case returns false.
    /// </summary>
    public bool CanHandle(Pro.SerializationInterop.RVProtoData.SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == Pro.SerializationInterop.RVProtoData.SendDataResponse.MessageTypeOneofCase.CaptureActionRequest;
    }

    public async Task Handle(Pro.SerializationInterop.RVProtoData.SendDataResponse sendDataResponse)
    {
        // The whole body runs inside one UI-thread dispatch, including the prompt calls and the
        // send.
        await _uiDispatcher.InvokeAsync(() =>
        {
            if (sendDataResponse.CaptureActionRequest != null)
            {
                // Stays null for the Error case and for any request type not listed. That is how
                // those paths finish without sending a reply.
                Pro.SerializationInterop.RVProtoData.SendData response = null;

                switch (sendDataResponse.CaptureActionRequest.RequestTypeCase)
                {
                    case ProResponse.RequestTypeOneofCase.StartCapture:
                        ResiDetails resiDetails = _capturePrompt.GetResiEventDetails();
                        // Null details and details with StartStream false both lead to the cancel
                        // reply. Only an explicit true builds the StartResi reply from the
                        // returned name and description.
                        if (resiDetails?.StartStream == true)
                        {
                            response = new Pro.SerializationInterop.RVProtoData.SendData
                            {
                                MessageId = sendDataResponse.MessageId,
                                CaptureActionResponse =
                                    new Pro.SerializationInterop.RVProtoData.CaptureActionResponse
                                    {
                                        StartResi =
                                            new Pro.SerializationInterop.RVProtoData.CaptureActionResponse.Types
                                                  .StartResi
                                            {
                                                EventName = resiDetails.Name,
                                                EventDescription = resiDetails.Description
                                            }
                                    }
                            };
                        }
                        else
                        {
                            response = new Pro.SerializationInterop.RVProtoData.SendData
                            {
                                MessageId = sendDataResponse.MessageId,
                                CaptureActionResponse =
                                    new Pro.SerializationInterop.RVProtoData.CaptureActionResponse
                                    {
                                        CancelCaptureAction =
                                            new Pro.SerializationInterop.RVProtoData.CaptureActionResponse.Types
                                                  .CancelCaptureAction()
                                    }
                            };
                        }

                        break;

                    case ProResponse.RequestTypeOneofCase.StopCapture:
                        // The reply is built whatever the answer is, carrying true or false in
                        // StopCapture_.
                        bool stopCapture = _capturePrompt.ConfirmStopCapture();
                        response = new Pro.SerializationInterop.RVProtoData.SendData
                        {
                            MessageId = sendDataResponse.MessageId,
                            CaptureActionResponse =
                                new Pro.SerializationInterop.RVProtoData.CaptureActionResponse
                                {
                                    StopCapture =
                                        new Pro.SerializationInterop.RVProtoData.CaptureActionResponse.Types
                                              .StopCapture
                                        {
                                            StopCapture_ = stopCapture
                                        }
                                }
                        };

                        break;

                    case ProResponse.RequestTypeOneofCase.Error:
                        // Clears the last capture info held by crash recovery before the error is
                        // reported.
                        _crashRecovery.RemoveLastCaptureInfo();

                        ProError error = sendDataResponse.CaptureActionRequest.Error;
                        string presetID = null;
                        // A preset ID is looked up only when the failed action was a start.
                        // Otherwise, or when that start has no preset identification, null is
                        // passed to the prompt.
                        if (error.CaptureAction.Start != null)
                        {
                            presetID = error.CaptureAction.Start.PresetIdentification?.ParameterName;
                        }

                        _capturePrompt.ShowStartCaptureActionError(error.ErrorCode, presetID);
                        break;
                }

                if (response != null)
                {
                    // The out result is discarded, so a failed send is not reported here.
                    _proCoreInstance.SendData(response, out _);
                }
            }
        });
    }
}
