/*
 * Sends prop pause, resume and status requests to the core and turns the core's prop pause
 * responses into PropStatus events. Play, Pause and GetStatus each wrap one PropPauseRequest
 * action in a SendData message. Results arrive later through Handle, which is meant for responses
 * that CanHandle accepts, meaning only PropPause ones. Handle publishes each result to subscribers
 * of WhenPropStatusChangedSubject.
 */
using Pro.Common.SourceGenerator.Attributes;
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.SendDataHandlers;

namespace ProPresenter.SendData.Props;

[Disposable(nameof(_propStatusChangedSubject))]
public partial class PropAutoClearHandler : IPropAutoClearHandler, IPropAutoClearService, ISendDataResponseHandler, IDisposable
{
    private readonly IProCoreInstance _proCore;
    private readonly Subject<PropStatus> _propStatusChangedSubject = new();

    public PropAutoClearHandler(IProCoreInstance proCore)
    {
        _proCore = proCore;
    }

    public IObservable<PropStatus> WhenPropStatusChangedSubject => _propStatusChangedSubject;

    public bool CanHandle(SendDataResponse.MessageTypeOneofCase sendDataResponseType)
    {
        return sendDataResponseType == SendDataResponse.MessageTypeOneofCase.PropPause;
    }

    public async Task Handle(SendDataResponse sendDataResponse)
    {
        var propPauseResponse = sendDataResponse.PropPause;
        // A response with no PropPause payload, or one without a status, has nothing to report, so
        // nothing is published.
        if (propPauseResponse?.Status == null)
        {
            return;
        }

        // The proto UUID is turned back into a Guid, so subscribers can match it against the Guid
        // they passed to Play, Pause or GetStatus.
        var propStatus = new PropStatus(propPauseResponse.PropId.ToGuid(), propPauseResponse.Status.TimeRemaining, propPauseResponse.Status.Paused,
            propPauseResponse.Status.PercentageComplete);
        _propStatusChangedSubject.OnNext(propStatus);
        // Handle does no asynchronous work; awaiting a completed task only satisfies the async
        // signature.
        await Task.CompletedTask;
    }

    public void Play(Guid propId)
    {
        var sendData = new Pro.SerializationInterop.RVProtoData.SendData
        {
            PropPause = new PropPauseRequest
            {
                PropId = propId.ToUUID(),
                Resume = new PropPauseRequest.Types.Resume()
            }
        };

        // The out value of SendData is discarded here; any status the core reports for the prop
        // reaches subscribers through Handle.
        _proCore.SendData(
            sendData,
            out _);
    }

    public void Pause(Guid propId)
    {
        var sendData = new Pro.SerializationInterop.RVProtoData.SendData
        {
            PropPause = new PropPauseRequest
            {
                PropId = propId.ToUUID(),
                Pause = new PropPauseRequest.Types.Pause()
            }
        };

        _proCore.SendData(
            sendData,
            out _);
    }

    /// <summary>
    /// Only asks for status; the reply is published by Handle like any other PropPause response.
    /// </summary>
    public void GetStatus(Guid propId)
    {
        var sendData = new Pro.SerializationInterop.RVProtoData.SendData
        {
            PropPause = new PropPauseRequest
            {
                PropId = propId.ToUUID(),
                Status = new PropPauseRequest.Types.Status()
            }
        };

        _proCore.SendData(
            sendData,
            out _);
    }
}
