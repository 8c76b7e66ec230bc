/*
 * Operation that asks which newer app versions are available, passing the beta flag on to the
 * generic base. It turns an UpgradesAvailable callback into an AvailableSoftware model. The
 * overrides give the base type its request payload, a way to recognise this operation's reply and
 * read its status, and the model conversion.
 */
using p = Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Operations.UpDowngrade;
using ProPresenter.DO.Registration.Model.Extensions;

namespace ProPresenter.DO.Registration.Operations.UpDowngrade
{
    public class GetAppUpgradesOperation : GetUpDowngradeOperationBase<
        p.UpgradesAvailable>
    {
        public GetAppUpgradesOperation(bool isBeta) :
            base(isBeta)
        {

        }

        public override p.Request Start() =>
            new p.Request { GetUpgradesAvailable = GetAvailableVersionMessage() };


        protected override AvailableSoftware ToAvailableSoftware(p.UpgradesAvailable response)
        {
            return response.ToAvailableSoftware();
        }

        protected override bool TryGetResponseMessage(p.Callback responseCallback, out p.Status responseResult, out p.UpgradesAvailable response)
        {
            if (responseCallback.CallbackCase == p.Callback.CallbackOneofCase.UpgradesAvailable)
            {
                responseResult = responseCallback.UpgradesAvailable.Status;
                response = responseCallback.UpgradesAvailable;
                return true;
            }

            // For any other callback kind the method returns false, so the callback is not taken
            // as this operation's answer. The out values are set only to meet the
            // definite-assignment rule.
            responseResult = p.Status.OperationComplete;
            response = null;
            return false;
        }
    }
}
