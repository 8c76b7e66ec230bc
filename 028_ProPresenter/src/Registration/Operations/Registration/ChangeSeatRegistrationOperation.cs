/*
 * Builds a ChangeSeatType request for one seat type and update channel, then records in Result the
 * Status carried by the VerificationComplete callback. The update channel is converted to its
 * protocol form once, in the constructor. The seat type is converted twice in Start, once for
 * SeatType and once for NewSeatType. Any other callback is returned as Unhandled.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using DoSeatType = ProPresenter.DO.Registration.State.ProPresenter.SeatType;
using SeatTypeExtensions = ProPresenter.Registration.Model.Extensions.SeatTypeExtensions;
using UpdateChannel = ProPresenter.DO.Registration.Model.UpdateChannel;
using ProPresenter.Registration.Model.Extensions;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.Registration.Operations.Registration;

public class ChangeSeatRegistrationOperation : AwaitableRegistrationOperation
{
    private readonly Pro.SerializationInterop.RVProtoData.Registration.UpdateChannel _updateChannel;
    private readonly DoSeatType _seatType;
    /// <summary>
    /// Read by ChangeSeatWithResultOperation after its await. It stays null until a
    /// VerificationComplete callback has been handled.
    /// </summary>
    public Status? Result { get; private set; }

    public ChangeSeatRegistrationOperation(DoSeatType seatType, UpdateChannel updateChannel = UpdateChannel.Production)
    {
        _updateChannel = updateChannel.ToProtoUpdateChannel();
        _seatType = seatType;
    }

    protected override RegistrationOperationHandleResponse InternalHandleResponse(Callback responseCallback,
        IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.VerificationComplete)
        {
            Result = responseCallback.VerificationComplete.Result;
            return new RegistrationOperationHandleResponse(true, true);
        }
        return RegistrationOperationHandleResponse.Unhandled;
    }

    public override Request Start() =>
        new()
        {
            ChangeSeatType = new Pro.SerializationInterop.RVProtoData.Registration.ChangeSeatType
            {
                SeatType = _seatType.ToProtoSeatType(),
                NewSeatType = _seatType.ToProtoNewSeatType(),
                Channel = _updateChannel
            }
        };
}
