/*
 * Operation that asks which older app version is available, passing the beta flag on to the
 * generic base. It turns a DowngradeAvailable callback into an AvailableSoftware model. The
 * overrides give the base type its request payload, a way to recognise this operation's reply and
 * read its status, and the model conversion.
 */
using p = Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Operations.UpDowngrade;
using ProPresenter.DO.Registration.Model.Extensions;

namespace ProPresenter.DO.Registration.Operations.UpDowngrade
{
    public class GetAppDowngradeOperation : GetUpDowngradeOperationBase<
        p.DowngradeAvailable>
    {
        public GetAppDowngradeOperation(bool isBeta) :
            base(isBeta)
        {

        }

        public override p.Request Start() 
        {
            return new p.Request { GetDowngradeAvailable = GetAvailableVersionMessage() };
        }

        protected override AvailableSoftware ToAvailableSoftware(p.DowngradeAvailable response)
        {
            return response.ToAvailableSoftware();
        }

        protected override bool TryGetResponseMessage(p.Callback responseCallback, out p.Status responseResult, out p.DowngradeAvailable response)
        {
            if (responseCallback.CallbackCase == p.Callback.CallbackOneofCase.DowngradeAvailable)
            {
                responseResult = responseCallback.DowngradeAvailable.Status;
                response = responseCallback.DowngradeAvailable;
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
