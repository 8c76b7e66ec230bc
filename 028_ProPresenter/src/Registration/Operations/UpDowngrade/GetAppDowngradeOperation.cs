using System.Diagnostics.CodeAnalysis;
using ProPresenter.DO.Registration.Model;
using ProPresenter.DO.Registration.Model.Extensions;
using ProPresenter.Registration.Model.Extensions;
using ProPresenter.Registration.Operations.UpDowngrade;
using Pro.SerializationInterop.RVProtoData.Registration;

namespace ProPresenter.Registration.Operations.UpDowngrade
{
	/// <summary>
	/// Finds the available downgrade software at the registration server
	/// </summary>
    public class GetAppDowngradeOperation: GetUpDowngradeOperationBase<DowngradeAvailable>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAppDowngradeOperation"/> class.
        /// </summary>
        /// <param name="isBeta">if set to <c>true</c> [is beta].</param>
        public GetAppDowngradeOperation(bool isBeta) : base(isBeta) { }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public override Pro.SerializationInterop.RVProtoData.Registration.Request Start()
        {
            // Only the GetDowngradeAvailable case of the request oneof is set; the beta or regular
            // channel comes from the base class message.
            return new Pro.SerializationInterop.RVProtoData.Registration.Request
            {
                GetDowngradeAvailable = GetAvailableVersionMessage(),
            };
        }

        /// <summary>
        /// Converts to available software.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        protected override AvailableSoftware ToAvailableSoftware(DowngradeAvailable response)
        {
            return response.ToAvailableSoftware();
        }

        /// <summary>
        /// Sees if the <paramref name="responseCallback" /> can be handled by this operation
        /// </summary>
        /// <param name="responseCallback">The response callback.</param>
        /// <param name="responseResult">The response result.</param>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        protected override bool TryGetResponseMessage(Callback responseCallback, out Status responseResult, [NotNullWhen(true)] out DowngradeAvailable? response)
        {
            // Protobuf oneof: only a DowngradeAvailable callback belongs to this operation; any
            // other case is left for other handlers by returning false.
            if (responseCallback.CallbackCase == Callback.CallbackOneofCase.DowngradeAvailable)
            {
                // The status is taken from inside the reply, so a matched callback can still
                // report a server-side failure while returning true.
                responseResult = responseCallback.DowngradeAvailable.Status;
                response = responseCallback.DowngradeAvailable;
                return true;
            }
            else
            {
                // Outputs must be assigned on every path; ServerBadResponse and null stand for a
                // callback of another kind, and the false result keeps callers from reading them
                // as a reply.
                responseResult = Status.ServerBadResponse;
                response = null;
                return false;
            }
        }
    }
}
